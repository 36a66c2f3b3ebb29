using UnityEngine;

/// <summary>
/// The parade of items in a scene: its objects stay hidden until the parade starts.
/// </summary>
public class ItemParade : MonoBehaviour
{
	private static ItemParade s_itemParade;

	[SerializeField]
	protected GameObject[] m_ParadeObjects;

	public static bool ItemParadeExists
	{
		get { return s_itemParade != null; }
	}

	public static void StartItemParade()
	{
		foreach (GameObject paradeObject in s_itemParade.m_ParadeObjects)
			paradeObject.SetActiveRecursively(true);
	}

	private void Awake()
	{
		s_itemParade = this;
	}
}
