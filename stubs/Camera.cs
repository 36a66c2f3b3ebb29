// Stand-in for Unity's Camera: it renders nothing; Host.Frame sets current while objects are told it renders them.
namespace UnityEngine
{
	public class Camera : Component
	{
		public static Camera current { get; internal set; }
	}
}
