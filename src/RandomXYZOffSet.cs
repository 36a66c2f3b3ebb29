/*
 * Moves the object once, at start, by a random offset on each axis, picked between that axis's min
 * and max.
 */
using UnityEngine;

public class RandomXYZOffSet : MonoBehaviour
{
	public float xRandom;
	public float yRandom;
	public float zRandom;
	
	public float minX = -10.0f;
	public float maxX =  10.0f;

	public float minY = -10.0f;
	public float maxY =  10.0f;

	public float minZ = -10.0f;
	public float maxZ =  10.0f;
	

	// Use this for initialization
	void Start()
	{
		xRandom = Random.Range(minX,maxX);
		yRandom = Random.Range(minY,maxY);
		zRandom = Random.Range(minZ,maxZ);
		
		// Translate works in local space by default, so the offset follows the object's own
		// rotation; the x, y and z fields keep the picked values.
		transform.Translate(xRandom,yRandom,zRandom);
	}
	
	// Update is called once per frame
	void Update()
	{
		
	}
}
