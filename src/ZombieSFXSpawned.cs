using UnityEngine;

public class ZombieSFXSpawned : MonoBehaviour
{
	public AudioClip[] m_zombieSpawnSounds;

	// Use this for initialization
	void Start()
	{

			// The sound plays once when the object spawns.
			AudioManager.PlaySFX(m_zombieSpawnSounds, true);
	
	
	}
	
	// Update is called once per frame
	void Update()
	{
		
	}
}
