// The stand-in's own, not Unity's: what the engine does as the host of the scripts. It keeps
// prefabs out of the running scene, sets serialized fields, and runs the frames.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		internal static int s_frame;

		/// <summary>
		/// The objects in the running scene, prefabs left out.
		/// </summary>
		public static GameObject[] Scene
		{
			get { return GameObject.s_objects.Where(gameObject => gameObject.InScene).ToArray(); }
		}

		/// <summary>
		/// Keeps the object and its children out of the running scene: they get no Awake and no frames,
		/// and Instantiate makes copies of them that do.
		/// </summary>
		public static GameObject Prefab(GameObject gameObject)
		{
			gameObject.m_prefab = true;
			return gameObject;
		}

		/// <summary>
		/// Sets a field as the engine does when it loads what the editor saved, protected ones too.
		/// </summary>
		public static void Set(Object target, string fieldName, object value)
		{
			target.GetType().GetField(fieldName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
		}

		/// <summary>
		/// Runs one frame of deltaTime seconds: Start once for new scripts, Update, coroutines,
		/// OnWillRenderObject for each camera, then the destroys that are due and a level load.
		/// </summary>
		public static void Frame(float deltaTime)
		{
			s_frame++;
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			GameObject[] running = Scene.Where(gameObject => gameObject.Running).ToArray();
			MonoBehaviour[] scripts = running.SelectMany(gameObject => gameObject.m_components).OfType<MonoBehaviour>().ToArray();
			foreach (MonoBehaviour script in scripts.Where(script => !script.m_started))
			{
				script.m_started = true;
				Send(script, "Start");
			}
			foreach (MonoBehaviour script in scripts)
				Send(script, "Update");
			foreach (MonoBehaviour script in scripts)
				script.Resume();
			foreach (Camera camera in running.Select(gameObject => gameObject.GetComponent<Camera>()).Where(camera => camera && camera.gameObject.Running))
			{
				Camera.current = camera;
				foreach (MonoBehaviour script in scripts)
					Send(script, "OnWillRenderObject");
				Camera.current = null;
			}
			foreach (KeyValuePair<Object, float> doomed in Object.s_doomed.ToArray().Where(doomed => doomed.Value <= Time.time))
			{
				Object.s_doomed.Remove(doomed);
				doomed.Key.Kill();
			}
			if (Application.s_levelToLoad != null)
			{
				Application.loadedLevelName = Application.s_levelToLoad;
				Application.s_levelToLoad = null;
				foreach (GameObject gameObject in Scene)
					gameObject.Kill();
			}
		}

		private static void Send(MonoBehaviour script, string methodName)
		{
			if (script && script.gameObject.Running)
				script.Call(methodName, null);
		}
	}
}
