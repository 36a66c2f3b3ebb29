using UnityEngine;

public class ScaleToXandMoveToZandRandomXY : MonoBehaviour
{
	public float scaleSpeed = 0.02f;
	public float scaleStart = 0.01f;
	public float scaleEnd = 1.0f;

	
	public float zSpeed = 1.5f;
	public float zStart;
	public float zSpeedMin = 10.0f;
	public float zSpeedMax = 20.0f;
	public float zEnd = -500.0f;


	public float myX;
	public float myY;
	public float myZ;

	public float minMyX = -300.0f;
	public float maxMyX = 300.0f;
	public float minMyY = -70.0f;
	public float maxMyY = 90.0f;
	public float minMyZ = -10.0f;
	public float maxMyZ = 10.0f;
	

	public PromptableLauncher m_DeathDetectorPromptLauncher;
	
	#region MonoBehaviour
	


	// Use this for initialization
	void Start()
	{

		// The approach speed is picked at random within the min and max range, in units per frame.
		zSpeed = Random.Range(zSpeedMin, zSpeedMax);
		transform.localScale = new Vector3(scaleStart, scaleStart, 1.0f);
		myX = Random.Range(minMyX, maxMyX);
		myY = Random.Range(minMyY, maxMyY);
		myZ = Random.Range(minMyZ, maxMyZ);
		// The random offset is added to the placed position, but Update later overwrites it with
		// absolute local coordinates.
		transform.Translate(myX,myY,myZ);
	}
	
	// Update is called once per frame
	void Update()
	{
		//Scale from scaleStart to ScaleEnd which are variables.
		scaleStart += scaleSpeed;
		// Scale grows by a fixed step each frame, frame-rate dependent, and is clamped at
		// scaleEnd.
		if (scaleStart > scaleEnd)
		{
			scaleStart = scaleEnd;
			transform.localScale = new Vector3(scaleStart, scaleStart, 1.0f);
		}
		else
		{
		transform.localScale = new Vector3(scaleStart, scaleStart, 1.0f);
		}
		
		//Transform from zStart which is created in level screen to zEnd
		zStart = zStart - zSpeed;
		
		
		// Once past zEnd, the position is pinned there and the end handling below runs only once.
		if (zStart < zEnd)
		{

			zStart = zEnd;
			transform.localPosition = new Vector3(myX,myY,zStart+myZ);
			
			Debug.Log("End Reached!");
			Debug.Log("End Scale = " + scaleStart);
			


			// The launcher is prompted only when its ready queue exists.
			if (m_DeathDetectorPromptLauncher != null )
			{
				ActionQueue queue =  m_DeathDetectorPromptLauncher.ReadyActionQueue;
				
				if (queue != null)
				{
					m_DeathDetectorPromptLauncher.Prompt();
					
				}

				Object.Destroy(this);
			}
			
			// Only this component is removed, so the object stays visible at its end position.
			Object.Destroy(this); // rename this to gameObject if you want to destroy the whole prefab, (just this script is better)
		}
		else
		{
			// Z here leaves out myZ, which is added only on the final frame.
			transform.localPosition = new Vector3(myX,myY,zStart);
		}
	}
	
	
	#endregion
	
	#region Instance
	
	#endregion
	
}
