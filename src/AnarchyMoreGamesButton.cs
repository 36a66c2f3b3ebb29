/*
 * Opens an external web page in the browser when input is released on this object.
 */
using UnityEngine;

public class AnarchyMoreGamesButton : MonoBehaviour
{
	
	
	protected void OnInputUp()
	{
		Application.OpenURL("http://www.studio.example/MoreGames/?=ZASK-ETUC");
	}
}
