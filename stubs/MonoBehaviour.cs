// Stand-in for Unity's MonoBehaviour: the base of the game's scripts, and their coroutines.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour : Component
	{
		internal bool m_started;
		private List<Coroutine> m_coroutines = new List<Coroutine>();

		public Coroutine StartCoroutine(string methodName)
		{
			return StartCoroutine_Auto((IEnumerator)Call(methodName, null));
		}

		/// <summary>
		/// Runs the routine up to its first yield now; Host.Frame resumes it.
		/// </summary>
		public Coroutine StartCoroutine_Auto(IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine(routine);
			m_coroutines.Add(coroutine);
			Step(coroutine);
			return coroutine;
		}

		// Resumes each routine whose wait is over: null waits one frame, WaitForSeconds its game time.
		internal void Resume()
		{
			foreach (Coroutine coroutine in m_coroutines.ToArray())
			{
				if (this && gameObject.Running && coroutine.m_frame != Host.s_frame && Time.time >= coroutine.m_wakeAt)
					Step(coroutine);
			}
		}

		private void Step(Coroutine coroutine)
		{
			coroutine.m_frame = Host.s_frame;
			if (!coroutine.m_routine.MoveNext())
			{
				m_coroutines.Remove(coroutine);
				return;
			}
			WaitForSeconds wait = coroutine.m_routine.Current as WaitForSeconds;
			coroutine.m_wakeAt = wait == null ? 0.0f : Time.time + wait.m_seconds;
		}

		internal override void OnCopy()
		{
			m_started = false;
			m_coroutines = new List<Coroutine>();
		}
	}
}
