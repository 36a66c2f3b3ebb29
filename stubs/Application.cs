// Stand-in for Unity's Application. There is no browser here: OpenURL writes the address to the log.
namespace UnityEngine
{
	public static class Application
	{
		internal static string s_levelToLoad;

		public static string loadedLevelName { get; internal set; }

		public static void OpenURL(string url)
		{
			Debug.Log("OpenURL " + url);
		}

		/// <summary>
		/// At the end of the frame the running scene is unloaded and the named level counts as loaded;
		/// the stand-in has no scene files, so the new level starts empty.
		/// </summary>
		public static void LoadLevel(string name)
		{
			s_levelToLoad = name;
		}
	}
}
