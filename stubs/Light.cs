// Stand-in for Unity's Light: only whether it shines.
namespace UnityEngine
{
	public class Light : Component
	{
		public bool enabled = true;
	}
}
