// Stand-in for Unity's Coroutine: a running routine of a MonoBehaviour.
using System.Collections;

namespace UnityEngine
{
	public sealed class Coroutine
	{
		internal readonly IEnumerator m_routine;
		internal int m_frame;
		internal float m_wakeAt;

		internal Coroutine(IEnumerator routine)
		{
			m_routine = routine;
		}
	}
}
