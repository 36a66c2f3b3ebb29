using UnityEngine;

public class ZombieSFXWounded : MonoBehaviour
{
	public AudioClip[] m_zombieWoundSounds;
	
	// Use this for initialization
	void Start ()
	{
	
	}
	
	private void OnInputUp(Vector2 position)
	{
	
		// A sound from the array plays each time a tap on this object is released.
		AudioManager.PlaySFX(m_zombieWoundSounds, true);
		}

	// Update is called once per frame
	void Update ()
	{
		
	}
}
