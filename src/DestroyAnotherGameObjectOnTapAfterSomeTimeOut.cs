/*
 * On input release, destroys the assigned other GameObject after DestroyInSeconds seconds; the
 * tapped object itself stays.
 */
using UnityEngine;

public class DestroyAnotherGameObjectOnTapAfterSomeTimeOut : MonoBehaviour
{
	
	
	public float DestroyInSeconds;
	public GameObject m_GameObjectToBeDestroyed;
	
	// Use this for initialization
	void Start()
	{

	}

	private void OnInputUp(Vector2 position)
	{
		Object.Destroy(m_GameObjectToBeDestroyed,DestroyInSeconds);
	}
}
