using UnityEngine;

public class AnarchyHideIfNotIOS2 : MonoBehaviour
{
		[SerializeField]
		protected GameObject m_IOS;

		[SerializeField]
		protected GameObject m_NonIOS;

		protected void Awake ()
		{
				// The checks log warnings; the non-iOS object is hidden only when it is set.
				if (!m_IOS) {
			Debug.LogWarning ("There is no small screen object for " + name, gameObject);
				}
		
				if (!m_NonIOS) {
			Debug.LogWarning ("There is no large screen object for " + name, gameObject);
				} else {
						m_NonIOS.SetActiveRecursively (false);
				}
				Debug.LogWarning ("Not IOS");
		}
}
