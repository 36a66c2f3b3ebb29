using System;
using System.Collections.Generic;

/// <summary>
/// An ordered list of actions, run one after another when the queue is launched.
/// </summary>
public class ActionQueue
{
	private readonly List<Action> m_actions = new List<Action>();

	public void Add(Action action)
	{
		m_actions.Add(action);
	}

	public void Launch()
	{
		foreach (Action action in m_actions)
			action();
	}
}
