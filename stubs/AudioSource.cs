// Stand-in for Unity's AudioSource. There is no sound device here: a clip played is written to the log.
namespace UnityEngine
{
	public class AudioSource : Component
	{
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			Debug.Log("Play " + clip.name);
		}
	}
}
