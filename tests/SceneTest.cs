using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

// The scene and the log are the engine's own, one for all tests.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts in an empty scene, with the log caught.
/// </summary>
public abstract class SceneTest
{
	private readonly StringWriter m_log = new StringWriter();

	protected SceneTest()
	{
		Application.LoadLevel("Test");
		Host.Frame(0.0f);
		Console.SetOut(m_log);
	}

	protected string[] Log
	{
		get { return m_log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries); }
	}

	protected static void Frames(int count)
	{
		for (int frame = 0; frame < count; frame++)
			Host.Frame(0.1f);
	}

	protected static void Tap(GameObject gameObject)
	{
		gameObject.SendMessage("OnInputUp", new Vector2(0.0f, 0.0f));
	}

	protected static Vector3 V(float x, float y, float z)
	{
		return new Vector3(x, y, z);
	}

	protected static void Near(Vector3[] expected, Vector3[] actual)
	{
		Func<Vector3, float[]> axes = vector => new[] { vector.x, vector.y, vector.z };
		Assert.Equal(expected.SelectMany(axes), actual.SelectMany(axes), (a, b) => Math.Abs(a - b) < 0.001f);
	}

	/// <summary>
	/// A display with a SpriteText, set up on a prefab and then loaded, so that its Awake sees its fields
	/// as in a saved scene.
	/// </summary>
	protected static SpriteText Show<T>(Action<T> setUp, bool withSpriteText = true) where T : MonoBehaviour
	{
		GameObject prefab = Host.Prefab(new GameObject(typeof(T).Name));
		if (withSpriteText)
			prefab.AddComponent<SpriteText>();
		setUp(prefab.AddComponent<T>());
		return ((GameObject)Object.Instantiate(prefab)).GetComponent<SpriteText>();
	}

	protected static SpriteText Rank(int kills, int bodyShots, int missedShots)
	{
		return Show<DisplayZombieAccuracyRank>(display =>
		{
			for (int rank = 1; rank <= 10; rank++)
				Host.Set(display, "m_Rank" + rank.ToString("00") + "Text", new TaggedText { text = "Rank\\n" + rank });
			display.m_stateIntKills = new StateInt { Value = kills };
			display.m_stateIntBodyShots = new StateInt { Value = bodyShots };
			display.m_stateIntMissedShots = new StateInt { Value = missedShots };
		});
	}

	protected static SpriteText KillAccuracy(int kills, int bodyShots, int missedShots)
	{
		return Show<DisplayZombieKillAccuracy>(display =>
		{
			Host.Set(display, "m_text", new TaggedText());
			display.m_stateIntKills = new StateInt { Value = kills };
			display.m_stateIntBodyShots = new StateInt { Value = bodyShots };
			display.m_stateIntMissedShots = new StateInt { Value = missedShots };
		});
	}

	// Kills, head shots, body shots, misses, survivors saved and survivors killed of the level,
	// with 10 kills required and every saved value at 0.
	protected static ZombieWinDetector Detector(params int[] totals)
	{
		ZombieWinDetector detector = new GameObject("Win detector").AddComponent<ZombieWinDetector>();
		foreach (System.Reflection.FieldInfo field in typeof(ZombieWinDetector).GetFields().Where(field => field.FieldType == typeof(StateInt)))
			field.SetValue(detector, new StateInt());
		StateInt[] levelTotals = { detector.m_ZombieTotalLevelKillInt, detector.m_ZombieTotalLevelHeadShotInt, detector.m_ZombieTotalLevelBodyShotInt, detector.m_ZombieTotalLevelMissedShotInt, detector.m_ZombieTotalLevelSurivorsSavedInt, detector.m_ZombieTotalLevelSurvivorsKilledInt };
		for (int i = 0; i < totals.Length; i++)
			levelTotals[i].Value = totals[i];
		detector.m_requiredZombieKills = 10;
		detector.m_nodeName = "Next level";
		detector.m_setToTrueWhenDone = new StateBool();
		return detector;
	}

	protected static int[] Saved(ZombieWinDetector detector)
	{
		return new[] { detector.m_SaveLevelKill, detector.m_SaveLevelHeadShot, detector.m_SaveLevelBodyShot, detector.m_SaveLevelMissedShot, detector.m_SaveLevelAccuracy, detector.m_SaveLevelSurvivorsSaved, detector.m_SaveLevelSurvivorsKilled }.Select(state => state.Value).ToArray();
	}
}
