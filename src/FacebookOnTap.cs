/*
 * Opens an external web page in the browser when input is released on this object.
 */
using UnityEngine;

public class FacebookOnTap : MonoBehaviour
{

	protected void OnInputUp()
	{
		Application.OpenURL("https://www.facebook.com/ExampleStudioPage");
	}
}
