using UnityEngine;

public class ZombieMainMenu : MonoBehaviour
{
	public float scaleSpeed = 0.02f;
	public float scaleMultiplier = 1.001f;
	public float scaleStart = 0.01f;
	public float scaleEnd = 1.0f;
	
	public float zSpeed = 1.5f;
	public float zStart;
	public float zSpeedMin = 10.0f;
	public float zSpeedMax = 20.0f;
	public float zEnd = -500.0f;
	
	public float xRandom;
	public float xDriftRandom;
	public float minMyX = -300.0f;
	public float maxMyX = 300.0f;
	public float minXDrift = 0.5f;
	public float maxXDrift = 2.5f;

	public float yRandom;
	public float minMyY = -70.0f;
	public float maxMyY = 90.0f;
	public float yDrag = -0.1f;
	public float yMultiplier = 1.005f;
	
	public float zRandom;
	public float minMyZ = -10.0f;
	public float maxMyZ = 10.0f;
	
	public PromptableLauncher m_DeathDetectorPromptLauncher;
	
	// Use this for initialization
	void Start()
	{

		// The speed is chosen at random between zSpeedMin and zSpeedMax, in units per frame.
		zSpeed = Random.Range(zSpeedMin, zSpeedMax);
		transform.localScale = new Vector3(scaleStart, scaleStart, 1.0f);
		xRandom = Random.Range(minMyX, maxMyX);
		yRandom = Random.Range(minMyY, maxMyY);
		zRandom = Random.Range(minMyZ, maxMyZ);
		// The drift direction is random, moving left or right at 0.5 to 2.5 units per frame.
		if (Random.value > 0.5f){
			xDriftRandom = Random.Range(minXDrift, maxXDrift);
		}
		
		else{
			xDriftRandom = -Random.Range(minXDrift, maxXDrift);
		}
		transform.Translate(xRandom,yRandom,zRandom);
	}
	
	// Update is called once per frame
	void Update()
	{
		//Scale from ScaleStart to ScaleEnd which are variables. ScaleStart increases by Scale Speed times Scale Multiplier
		scaleSpeed = scaleSpeed*scaleMultiplier;
		// The step grows 0.1% each frame until scale reaches scaleEnd.
		scaleStart += scaleSpeed;
		if (scaleStart > scaleEnd)
		{
			scaleStart = scaleEnd;
			transform.localScale = new Vector3(scaleStart, scaleStart, 1.0f);
		}
		else
		{
		transform.localScale = new Vector3(scaleStart, scaleStart, 1.0f);
		}
		

		xRandom = xRandom + xDriftRandom;
		
		//After each frame change the yDrag by yDrag multiplied by yMultiplier and add yDrag to the y random
		yDrag = yDrag*yMultiplier;
		// yDrag grows 0.5% each frame, so vertical motion speeds up geometrically.
		yRandom = yRandom + yDrag;
		
		//Transform from zStart which is created in level screen to zEnd
		zStart = zStart - zSpeed;

		// Unlike ZombieAttack, reaching the end prompts nothing and only removes this component.
		if (zStart < zEnd)
		{

			zStart = zEnd;
			transform.localPosition = new Vector3(xRandom,yRandom,zStart+zRandom);
			
			Debug.Log("End Reached!");
			Debug.Log("End Scale = " + scaleStart);
			
			Object.Destroy(this); // rename this to gameObject if you want to destroy the whole prefab, (just this script is better)
		}
		else
		{
			transform.localPosition = new Vector3(xRandom,yRandom,zStart);
		}
	}
	
	
	#region Instance
	
	#endregion
	
}
