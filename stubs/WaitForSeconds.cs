// Stand-in for Unity's WaitForSeconds: a coroutine that yields it waits that many seconds of game time.
namespace UnityEngine
{
	public sealed class WaitForSeconds
	{
		internal readonly float m_seconds;

		public WaitForSeconds(float seconds)
		{
			m_seconds = seconds;
		}
	}
}
