/*
 * On input release, creates a copy of myPrefab at spawnLocation's position and rotation;
 * spawnLocation must be assigned.
 */
using UnityEngine;

public class SpawnPrefabOnTap : MonoBehaviour
{
	public Transform spawnLocation;
	public GameObject myPrefab;

	
	// Use this for initialization
	void Start ()
	{
		
	}
	
	private void OnInputUp(Vector2 position)
	{
		Debug.Log ("Destroy!");
		Object.Instantiate(myPrefab,spawnLocation.transform.position,spawnLocation.transform.rotation);
	}
}
