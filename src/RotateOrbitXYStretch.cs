/*
 * Moves the object around its start position on an ellipse in the XY plane, with the x reach
 * scaled by stretch.
 */
using UnityEngine;

public class RotateOrbitXYStretch : MonoBehaviour
{
	public float speed;
	public float radius;
	private Vector3 centerPosition;
	private float time = 0;
	public float stretch = 1.0f;
	
	protected void Start()
	{
		centerPosition = transform.position;
	}
	
	protected void Update()
	{
		
		// With radius 2 and stretch 1.5, the path reaches 3 to either side of the center and 2
		// above and below it.
		transform.position = new Vector3 (Mathf.Sin (time) * radius * stretch, Mathf.Cos (time) * radius,0 ) + centerPosition;
		time += speed * Time.deltaTime;
	}
}
