using UnityEngine;

public class DestroyAfterSomeTimeOut : MonoBehaviour
{
	
	
	public float DestroyInSeconds;
	
	// Use this for initialization
	void Start()
	{
		// DestroyInSeconds counts from Start; at 0 the object goes at the end of this frame.
		Object.Destroy(gameObject,DestroyInSeconds);
	}
}
