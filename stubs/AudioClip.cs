// Stand-in for Unity's AudioClip: a sound, known here by its name.
namespace UnityEngine
{
	public class AudioClip : Object
	{
	}
}
