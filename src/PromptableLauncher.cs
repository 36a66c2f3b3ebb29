using UnityEngine;

/// <summary>
/// Launches its action queue when it is prompted.
/// </summary>
public class PromptableLauncher : MonoBehaviour
{
	public ActionQueue m_ActionQueue;

	/// <summary>
	/// The queue a prompt would launch now, null when the launcher has none.
	/// </summary>
	public ActionQueue ReadyActionQueue
	{
		get { return m_ActionQueue; }
	}

	public void Prompt()
	{
		m_ActionQueue.Launch();
	}
}
