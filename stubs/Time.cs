// Stand-in for Unity's Time: game time, which Host.Frame advances.
namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; internal set; }

		public static float deltaTime { get; internal set; }
	}
}
