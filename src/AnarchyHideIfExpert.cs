using UnityEngine;

/// <summary>
/// This component uses one of more mode bools to decide one which of the two objects to activate.
/// There always has to be both a gameObject for the named mode and the default object.
/// For example, you can say choose between a large screen and small screen object by specifying a
/// large screen and a small screen object.
/// </summary>
public class AnarchyHideIfExpert : MonoBehaviour
{
	[SerializeField]
	protected GameObject m_Casual;
	
	[SerializeField]
	protected GameObject m_Expert;
	
	[SerializeField]
	protected StateBool  m_GameplayMode;
	
	/// <summary>
	/// A false mode keeps the casual object and hides the expert one; a true mode hides casual
	/// instead.
	/// </summary>
	protected void Awake()
	{
		// Both objects must be assigned, since the branch taken touches one of them without a null
		// check.
		if (!m_GameplayMode.Value)
		{				
			m_Expert.SetActiveRecursively (false);
		}
		else
		{
			m_Casual.SetActiveRecursively (false);
		}
	}
}
