using UnityEngine;

public static class AudioManager
{
	/// <summary>
	/// Plays one of the clips: a random one when random is true, else the first.
	/// </summary>
	public static void PlaySFX(AudioClip[] clips, bool random)
	{
		AudioSource.PlayClipAtPoint(clips[random ? Random.Range(0, clips.Length) : 0], Vector3.zero);
	}
}
