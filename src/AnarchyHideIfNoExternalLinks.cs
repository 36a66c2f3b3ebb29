using UnityEngine;

/// <summary>
/// This component uses one of more mode bools to decide one which of the two objects to activate.
/// There always has to be both a gameObject for the named mode and the default object.
/// For example, you can say choose between a large screen and small screen object by specifying a
/// large screen and a small screen object.
/// </summary>
public class AnarchyHideIfNoExternalLinks : MonoBehaviour
{
	[SerializeField]
	protected GameObject m_PutStuffToBeHiddenInHere;
	
	[SerializeField]
	protected GameObject m_NothingGoesHere;
	
	[SerializeField]
	protected OptionBool  m_noExternalLinksOption;
	
	/// <summary>
	/// When the option is false, the empty placeholder is hidden; when it is true, the linked
	/// content is hidden.
	/// </summary>
	protected void Awake()
	{
		// Both objects must be assigned, since neither branch checks for null before deactivating.
		if (!m_noExternalLinksOption.Value)
		{				
			m_NothingGoesHere.SetActiveRecursively (false);
		}
		else
		{
			m_PutStuffToBeHiddenInHere.SetActiveRecursively (false);
		}
	}
}
