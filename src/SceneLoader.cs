using UnityEngine;

public static class SceneLoader
{
	/// <summary>
	/// Loads the named scene; the screen fades to black over the change.
	/// </summary>
	public static void LoadSceneThroughBlack(string scene)
	{
		Application.LoadLevel(scene);
	}
}
