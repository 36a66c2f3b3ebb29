/*
 * Moves the object around its start position on a circle in the XY plane, of size radius, at speed
 * radians per second.
 */
using UnityEngine;

public class RotateOrbit : MonoBehaviour
{
	public float speed;
	public float radius;
	private Vector3 centerPosition;
	private float time = 0;
	
	protected void Start()
	{
		centerPosition = transform.position;
	}
	
	protected void Update()
	{
		
		// At time 0 the object sits radius above the center, because sin 0 is 0 and cos 0 is 1.
		transform.position = new Vector3 (Mathf.Sin (time) * radius, Mathf.Cos (time) * radius,0 ) + centerPosition;
		time += speed * Time.deltaTime;
	}
}
