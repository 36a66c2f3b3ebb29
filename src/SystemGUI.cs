using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The system GUI's stack of states: each state is a screen, and only the top one is shown.
/// </summary>
public static class SystemGUI
{
	private static readonly Stack<GameObject> s_states = new Stack<GameObject>();

	/// <summary>
	/// Opens a state above the current one, which is hidden until the new one is popped.
	/// </summary>
	public static void PushState(GameObject state)
	{
		if (s_states.Count > 0)
			s_states.Peek().SetActiveRecursively(false);
		s_states.Push(state);
		state.SetActiveRecursively(true);
	}

	/// <summary>
	/// Closes the top state and returns to the one below.
	/// </summary>
	public static void PopState()
	{
		s_states.Pop().SetActiveRecursively(false);
		if (s_states.Count > 0)
			s_states.Peek().SetActiveRecursively(true);
	}
}
