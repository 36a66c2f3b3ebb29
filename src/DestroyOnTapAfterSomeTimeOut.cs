/*
 * On input release, destroys this GameObject once DestroyInSeconds seconds have passed.
 */
using UnityEngine;

public class DestroyOnTapAfterSomeTimeOut : MonoBehaviour
{
	
	
	public float DestroyInSeconds;
	
	// Use this for initialization
	void Start()
	{

	}
	
	private void OnInputUp(Vector2 position)
	{
		Object.Destroy(gameObject,DestroyInSeconds);
	}
}
