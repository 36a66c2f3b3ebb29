/*
 * On input release, pops the current system GUI state, then loads the scene named m_RateItScene
 * through black.
 */
using UnityEngine;

public class AnarchyRateItButton : MonoBehaviour
{
	#region Instance
	
	[SerializeField]
	protected string m_RateItScene;
	
	protected void OnInputUp()
	{

		SystemGUI.PopState();
		SceneLoader.LoadSceneThroughBlack(m_RateItScene);			
	}
	
	#endregion
}
