/*
 * Tests each gameplay and menu script by putting it on fresh objects in the base class's scene,
 * then advancing frames or tapping and checking positions, active flags, material colours, shown
 * text or log lines. Shared helpers build the objects: Copies finds spawned objects by name,
 * Tinted and Orbit prepare components, Walker builds zombies, and PingPongShare computes the
 * colour curve the fades are expected to follow. Each test reads Log as the ordered list of
 * messages the scripts wrote, so the expected arrays also fix the order of those messages.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>
/// One test for each thing the scripts do: the real scripts on objects of the stand-in's scene,
/// run by its frames and taps.
/// </summary>
public class ScriptTests : SceneTest
{
	/// <summary>
	/// Collects every object in the scene with exactly this name, spawned copies included, so tests
	/// name their prefabs distinctly to count what was spawned.
	/// </summary>
	private static GameObject[] Copies(string name)
	{
		return Host.Scene.Where(gameObject => gameObject.name == name).ToArray();
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void RingSpawnPlacesTheCopiesEvenlyAroundTheCentre(bool aroundParent)
	{
		SpawnAroundJS ring = new GameObject("Ring").AddComponent<SpawnAroundJS>();
		ring.transform.position = V(1.0f, 2.0f, 0.0f);
		ring.parent = aroundParent ? new GameObject("Parent").transform : null;
		// The copies should be parented to, and spaced around, the parent when one is set, and the
		// ring's own transform otherwise.
		Transform centre = aroundParent ? ring.parent : ring.transform;
		centre.position = V(1.0f, 2.0f, 0.0f);
		ring.prefab = Host.Prefab(new GameObject("Dot"));
		ring.amount = 4;
		ring.offsetAmount = 2.0f;
		Frames(1);
		GameObject[] dots = Copies("Dot");
		Assert.All(dots, dot => Assert.True(dot.transform.parent == centre));
		// With four copies at radius 2 around (1, 2), the expected order starts at the top and
		// steps a quarter turn counter-clockwise each time, ending on the right.
		Near(new[] { V(1.0f, 4.0f, 0.0f), V(-1.0f, 2.0f, 0.0f), V(1.0f, 0.0f, 0.0f), V(3.0f, 2.0f, 0.0f) }, dots.Select(dot => dot.transform.position).ToArray());
	}

	[Theory]
	[InlineData(3)]
	[InlineData(0)]
	public void ZombieWaveSpawnsEachZombieAfterARandomWait(int zombies)
	{
		spawnZombie spawner = new GameObject("Spawner").AddComponent<spawnZombie>();
		spawner.numberOfZombiesInteger = zombies;
		spawner.delayMinFloat = 0.25f;
		spawner.delayMaxFloat = 0.45f;
		spawner.myPrefab = Host.Prefab(new GameObject("Zombie"));
		spawner.spawnLocation = new GameObject("Spawn point").transform;
		spawner.spawnLocation.position = V(0.0f, 0.0f, 50.0f);
		// Three frames is less than the shortest wait of 0.25, so no zombie may exist yet, while
		// 20 frames leaves room for every wait up to 0.45.
		Frames(3);
		Assert.Empty(Copies("Zombie"));
		Frames(20);
		Assert.Equal(zombies, Copies("Zombie").Length);
		Near(Enumerable.Repeat(V(0.0f, 0.0f, 50.0f), zombies).ToArray(), Copies("Zombie").Select(zombie => zombie.transform.position).ToArray());
		// With no zombies the delay is never drawn, so only the upper bound is checked.
		Assert.InRange(spawner.delayBetweenZombiesFloat, zombies == 0 ? 0.0f : 0.25f, 0.45f);
	}

	[Fact]
	public void TapSpawnMakesACopyAtTheSpawnPointForEveryTap()
	{
		SpawnPrefabOnTap button = new GameObject("Button").AddComponent<SpawnPrefabOnTap>();
		button.myPrefab = Host.Prefab(new GameObject("Zombie"));
		button.spawnLocation = new GameObject("Spawn point").transform;
		button.spawnLocation.position = V(3.0f, 0.0f, 0.0f);
		Tap(button.gameObject);
		Tap(button.gameObject);
		Near(new[] { V(3.0f, 0.0f, 0.0f), V(3.0f, 0.0f, 0.0f) }, Copies("Zombie").Select(zombie => zombie.transform.position).ToArray());
	}

	private static T Tinted<T>() where T : MonoBehaviour
	{
		// The Renderer is added before the component so the component finds it on its object; the
		// tests then read the colour through that Renderer's material.
		GameObject tinted = new GameObject(typeof(T).Name);
		tinted.AddComponent<Renderer>();
		return tinted.AddComponent<T>();
	}

	/// <summary>
	/// Share of the way from start to end colour in a ping-pong of the given duration: it rises
	/// from 0 to 1 over one duration and falls back over the next. For duration 2 and time 3, t is
	/// 3, which folds to 4 - 3 = 1, giving 0.5.
	/// </summary>
	private static float PingPongShare(float time, float duration)
	{
		float t = time % (2.0f * duration);
		return (t < duration ? t : 2.0f * duration - t) / duration;
	}

	[Fact]
	public void ColourComponentsTintTheMaterial()
	{
		AnarchyColorFade fade = Tinted<AnarchyColorFade>();
		fade.colorStart = new Color(0.0f, 0.0f, 0.0f, 1.0f);
		fade.colorEnd = new Color(1.0f, 1.0f, 1.0f, 1.0f);
		fade.duration = 2.0f;
		ColorTintUnderwater01 underwater = Tinted<ColorTintUnderwater01>();
		AnarchyColorText text = Tinted<AnarchyColorText>();
		text.chooseColor = new Color(0.0f, 1.0f, 0.0f, 1.0f);
		for (int i = 0; i < 3; i++)
		{
			Frames(7);
			// Black to white, so red equals the share.
			Assert.Equal(PingPongShare(Time.time, 2.0f), fade.renderer.material.color.r, 3);
			Assert.InRange(underwater.duration, 1.0f, 4.0f);
			// Green is expected to run from 0.94 at share 0 down to 0.67 at share 1, following the
			// underwater component's own drawn duration.
			Assert.Equal(0.94f - 0.27f * PingPongShare(Time.time, underwater.duration), underwater.renderer.material.color.g, 3);
			// The text tint stays fixed at the chosen colour on every check.
			Assert.Equal(text.chooseColor, text.renderer.material.color);
		}
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void ModeSwitchesHideOneObjectAtAwake(bool mode)
	{
		GameObject[] shown = { new GameObject("Casual"), new GameObject("Expert"), new GameObject("Links"), new GameObject("No links"), new GameObject("Not iOS") };
		GameObject prefab = Host.Prefab(new GameObject("Switch"));
		AnarchyHideIfExpert expert = prefab.AddComponent<AnarchyHideIfExpert>();
		Host.Set(expert, "m_Casual", shown[0]);
		Host.Set(expert, "m_Expert", shown[1]);
		Host.Set(expert, "m_GameplayMode", new StateBool { Value = mode });
		AnarchyHideIfNoExternalLinks links = prefab.AddComponent<AnarchyHideIfNoExternalLinks>();
		Host.Set(links, "m_PutStuffToBeHiddenInHere", shown[2]);
		Host.Set(links, "m_NothingGoesHere", shown[3]);
		Host.Set(links, "m_noExternalLinksOption", new OptionBool { Value = mode });
		Host.Set(prefab.AddComponent<AnarchyHideIfNotIOS2>(), "m_NonIOS", shown[4]);
		// Instantiating the prefab is what triggers Awake on the copy; the originals in shown are
		// then toggled by that copy.
		Object.Instantiate(prefab);
		// With mode true the expert and no-links objects stay shown and their partners are hidden;
		// with false it is the other way round. The non-iOS object is always hidden.
		Assert.Equal(new[] { !mode, mode, !mode, mode, false }, shown.Select(gameObject => gameObject.activeSelf));
		Assert.Equal(new[] { "Warning: There is no small screen object for Switch", "Warning: Not IOS" }, Log);
	}

	[Fact]
	public void LinkButtonsOpenTheirAddressOnTap()
	{
		GameObject links = new GameObject("Links");
		links.AddComponent<AnarchyMoreGamesButton>();
		links.AddComponent<FacebookOnTap>();
		Tap(links);
		// Both components on one object answer the same tap, in the order they were added.
		Assert.Equal(new[] { "OpenURL http://www.studio.example/MoreGames/?=ZASK-ETUC", "OpenURL https://www.facebook.com/ExampleStudioPage" }, Log);
	}

	[Fact]
	public void RateItButtonPopsItsScreenThenLoadsItsScene()
	{
		GameObject menu = new GameObject("Menu");
		GameObject rateScreen = new GameObject("Rate screen");
		SystemGUI.PushState(menu);
		SystemGUI.PushState(rateScreen);
		AnarchyRateItButton button = new GameObject("Rate it").AddComponent<AnarchyRateItButton>();
		button.transform.parent = rateScreen.transform;
		Host.Set(button, "m_RateItScene", "Rate it");
		Tap(button.gameObject);
		// Popping happens on the tap itself, bringing the menu back at once, while the scene only
		// changes after the next frame.
		Assert.True(menu.activeSelf);
		Assert.False(rateScreen.activeSelf);
		Frames(1);
		Assert.Equal("Rate it", Application.loadedLevelName);
	}

	[Fact]
	public void TimedDestroyRemovesTheObjectAfterItsTime()
	{
		GameObject now = new GameObject("Now");
		now.AddComponent<DestroyAfterSomeTimeOut>();
		GameObject later = new GameObject("Later");
		later.AddComponent<DestroyAfterSomeTimeOut>().DestroyInSeconds = 0.45f;
		Frames(1);
		// With no time set, the object is gone after the first frame.
		Assert.False(now);
		Frames(4);
		// Five frames are not yet enough for 0.45 seconds; the sixth is.
		Assert.True(later);
		Frames(1);
		Assert.False(later);
	}

	[Fact]
	public void TapDestroysTheObjectOrAnotherAfterItsTime()
	{
		GameObject zombie = new GameObject("Zombie");
		zombie.AddComponent<DestroyOnTap>();
		GameObject slow = new GameObject("Slow");
		slow.AddComponent<DestroyOnTapAfterSomeTimeOut>().DestroyInSeconds = 0.45f;
		DestroyAnotherGameObjectOnTapAfterSomeTimeOut remote = new GameObject("Remote").AddComponent<DestroyAnotherGameObjectOnTapAfterSomeTimeOut>();
		remote.DestroyInSeconds = 0.45f;
		GameObject target = remote.m_GameObjectToBeDestroyed = new GameObject("Target");
		Tap(zombie);
		Tap(slow);
		Tap(remote.gameObject);
		Frames(1);
		Assert.False(zombie);
		// Only one of the three tapped scripts writes a message.
		Assert.Equal(new[] { "Destroy!" }, Log);
		Frames(2);
		// This second tap does not postpone the destruction: the slow object still disappears on
		// the same frame as the target, which was tapped only once.
		Tap(slow);
		Frames(1);
		Assert.True(slow && target);
		Frames(1);
		Assert.False(slow || target);
		// The remote component destroys only its target, never its own object.
		Assert.True(remote.gameObject);
	}

	[Fact]
	public void StateDisplayShowsTheStateIntAndFollowsIt()
	{
		StateInt kills = new StateInt { Value = 5 };
		SpriteText text = Show<DisplayStateVarAsText>(display =>
		{
			Host.Set(display, "m_text", new TaggedText());
			display.m_stateIntToBeDisplayed = kills;
		});
		Assert.Equal("5", text.Text);
		kills.Value = 12;
		Frames(1);
		// The display follows later changes to the StateInt, picked up by the next frame.
		Assert.Equal("12", text.Text);
	}

	[Fact]
	public void KillAccuracyCountsBodyShotsAtHalfWeight()
	{
		Assert.Equal("71%", KillAccuracy(10, 5, 2).Text);
		Assert.Contains("Stats Total Shots=14", Log);
	}

	[Fact]
	public void AccuracyRankShowsTheTextOfItsBand()
	{
		Assert.Equal("Rank\n3", Rank(19, 1, 1).Text);
	}

	[Fact]
	public void ZombiesLeftShowsTheLabelAndTheTargetLessTheKills()
	{
		StateInt kills = new StateInt { Value = 7 };
		SpriteText text = Show<ZombieAttackNumZombiesToKill>(display =>
		{
			Host.Set(display, "m_text", new TaggedText { text = "Zombies\\tleft:" });
			display.m_stateIntToBeDisplayed = kills;
		});
		// The escaped \t in the label becomes a real tab, and with 7 kills the count shows 13, so
		// the target is 20; at 8 kills it drops to 12.
		Assert.Equal("Zombies\tleft: 13", text.Text);
		kills.Value = 8;
		Frames(1);
		Assert.Equal("Zombies\tleft: 12", text.Text);
	}

	[Fact]
	public void ItemParadeStartsOnTapOnlyWhenThereIsOne()
	{
		GameObject launcher = new GameObject("Launcher");
		launcher.AddComponent<LaunchItemParadeOnTap>();
		// Tapping before any parade exists must not fail, and it still writes the launch message.
		Tap(launcher);
		GameObject[] items = { new GameObject("Item 1"), new GameObject("Item 2") };
		foreach (GameObject item in items)
			item.SetActiveRecursively(false);
		Host.Set(new GameObject("Parade").AddComponent<ItemParade>(), "m_ParadeObjects", items);
		Tap(launcher);
		Assert.All(items, item => Assert.True(item.activeSelf));
		Assert.Equal(new[] { "Launch Item Parade!", "Launch Item Parade!" }, Log);
	}

	[Fact]
	public void RandomOffsetMovesTheObjectOnceAlongItsOwnAxes()
	{
		RandomXYZOffSet offset = new GameObject("Offset").AddComponent<RandomXYZOffSet>();
		offset.transform.position = V(100.0f, 0.0f, 0.0f);
		offset.transform.rotation = Quaternion.AngleAxis(90.0f, V(0.0f, 0.0f, 1.0f));
		Frames(2);
		// Rotated 90 degrees about z, the object's x axis points along world y and its y axis
		// along world -x, so the random offset lands as (100 - y, x, z). Two frames check that it
		// is applied only once.
		Near(new[] { V(100.0f - offset.yRandom, offset.xRandom, offset.zRandom) }, new[] { offset.transform.position });
		Assert.All(new[] { offset.xRandom, offset.yRandom, offset.zRandom }, random => Assert.InRange(random, -10.0f, 10.0f));
	}

	private static T Orbit<T>() where T : MonoBehaviour
	{
		T orbit = new GameObject(typeof(T).Name).AddComponent<T>();
		orbit.transform.position = V(1.0f, 1.0f, 0.0f);
		// Private fields are set by name; speed π with radius 2 around (1, 1, 0).
		Host.Set(orbit, "speed", MathF.PI);
		Host.Set(orbit, "radius", 2.0f);
		return orbit;
	}

	[Fact]
	public void OrbitsCircleTheStartPosition()
	{
		MonoBehaviour[] orbits = { Orbit<RotateOrbit>(), Orbit<RotateOrbitXY>(), Orbit<RotateOrbitXYStretch>() };
		((RotateOrbitXYStretch)orbits[2]).stretch = 2.0f;
		Frames(1);
		Near(new[] { V(1.0f, 3.0f, 0.0f), V(1.0f, 3.0f, 0.0f), V(1.0f, 3.0f, 0.0f) }, orbits.Select(orbit => orbit.transform.position).ToArray());
		Frames(5);
		// The stretched orbit doubles the x offset, reaching 5 instead of 3.
		Near(new[] { V(3.0f, 1.0f, 0.0f), V(3.0f, 1.0f, 0.0f), V(5.0f, 1.0f, 0.0f) }, orbits.Select(orbit => orbit.transform.position).ToArray());
	}

	// A zombie 100 units a frame from z 0 to the end at -500, with a launcher holding the queue.
	private static T Walker<T>(ActionQueue queue) where T : MonoBehaviour
	{
		GameObject zombie = new GameObject(typeof(T).Name);
		PromptableLauncher launcher = zombie.AddComponent<PromptableLauncher>();
		launcher.m_ActionQueue = queue;
		T walker = zombie.AddComponent<T>();
		// The launcher sits on the zombie itself, so the walker prompts its own object's queue.
		Host.Set(walker, "m_DeathDetectorPromptLauncher", launcher);
		Host.Set(walker, "zSpeedMin", 100.0f);
		Host.Set(walker, "zSpeedMax", 100.0f);
		return walker;
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void ZombiesApproachThenArePinnedAndPromptTheLauncher(bool withQueue)
	{
		int prompts = 0;
		ActionQueue queue = new ActionQueue();
		queue.Add(() => prompts++);
		ZombieAttack attack = Walker<ZombieAttack>(withQueue ? queue : null);
		ScaleToXandMoveToZandRandomXY scaler = Walker<ScaleToXandMoveToZandRandomXY>(withQueue ? queue : null);
		Frames(5);
		// Five frames of 100 units reach z -500, and no prompt has fired yet.
		Near(new[] { V(attack.xRandom, attack.yRandom, -500.0f), V(scaler.myX, scaler.myY, -500.0f) }, new[] { attack.transform.localPosition, scaler.transform.localPosition });
		Assert.Equal(0, prompts);
		Frames(1);
		// On the sixth frame each zombie is pinned at the end, shifted by its own random z offset.
		Near(new[] { V(attack.xRandom, attack.yRandom, -500.0f + attack.zRandom), V(scaler.myX, scaler.myY, -500.0f + scaler.myZ) }, new[] { attack.transform.localPosition, scaler.transform.localPosition });
		Assert.Equal(0.13f, scaler.transform.localScale.x, 3);
		Assert.Equal(0.1304f, attack.transform.localScale.x, 4);
		Frames(2);
		// The walker components are destroyed two frames later, while their objects survive.
		Assert.False(attack || scaler);
		Assert.True(attack.gameObject && scaler.gameObject);
		// Each zombie prompts the queue once, and a missing queue is skipped without error.
		Assert.Equal(withQueue ? 2 : 0, prompts);
		Assert.Equal(2, Log.Count(line => line == "End Reached!"));
	}

	[Fact]
	public void MenuZombieReachesTheEndWithoutPrompting()
	{
		ActionQueue queue = new ActionQueue();
		queue.Add(() => Debug.Log("Prompted"));
		ZombieMainMenu zombie = Walker<ZombieMainMenu>(queue);
		Frames(6);
		Near(new[] { V(zombie.xRandom, zombie.yRandom, -500.0f + zombie.zRandom) }, new[] { zombie.transform.localPosition });
		Assert.Equal(0.1304f, zombie.transform.localScale.x, 4);
		Frames(2);
		Assert.False(zombie);
		// Apart from scale messages, the only log line is the end message, so the queue's action
		// never runs.
		Assert.Equal("End Reached!", Log.Single(line => !line.StartsWith("End Scale")));
	}

	[Fact]
	public void LightFlickersEveryTimeSeconds()
	{
		WFX_LightFlicker flicker = new GameObject("Light").AddComponent<WFX_LightFlicker>();
		flicker.time = 0.25f;
		bool[] shining = new bool[7];
		for (int frame = 0; frame < shining.Length; frame++)
		{
			Frames(1);
			shining[frame] = flicker.light.enabled;
		}
		// With a time of 0.25 the light stays off for three frames, shines for three, then turns
		// off again.
		Assert.Equal(new[] { false, false, false, true, true, true, false }, shining);
	}

	[Fact]
	public void MeshBillboardTurnsACopyOfTheMeshToFaceTheCamera()
	{
		Mesh mesh = new Mesh { vertices = new[] { V(1.0f, 0.0f, 0.0f), V(0.0f, 1.0f, 0.0f) } };
		GameObject prefab = Host.Prefab(new GameObject("Billboard"));
		prefab.AddComponent<ParticleSystemRenderer>().mesh = mesh;
		prefab.AddComponent<WFX_ParticleMeshBillboard>();
		GameObject billboard = (GameObject)Object.Instantiate(prefab);
		billboard.transform.rotation = Quaternion.AngleAxis(90.0f, V(0.0f, 0.0f, 1.0f));
		new GameObject("Camera").AddComponent<Camera>().transform.rotation = Quaternion.AngleAxis(90.0f, V(0.0f, 1.0f, 0.0f));
		Frames(1);
		// The copy's vertices are turned to face the camera.
		Near(new[] { V(0.0f, 0.0f, -1.0f), V(1.0f, 0.0f, 0.0f) }, billboard.GetComponent<ParticleSystemRenderer>().mesh.vertices);
		// The shared mesh keeps its vertices, so the billboard works on its own copy.
		Near(new[] { V(1.0f, 0.0f, 0.0f), V(0.0f, 1.0f, 0.0f) }, mesh.vertices);
	}

	[Fact]
	public void ZombieSoundsPlayOnSpawnAndOnEachTap()
	{
		GameObject zombie = new GameObject("Zombie");
		zombie.AddComponent<ZombieSFXSpawned>().m_zombieSpawnSounds = new[] { new AudioClip { name = "Groan" } };
		zombie.AddComponent<ZombieSFXWounded>().m_zombieWoundSounds = new[] { new AudioClip { name = "Ouch" }, new AudioClip { name = "Argh" } };
		Frames(2);
		Tap(zombie);
		Tap(zombie);
		Tap(zombie);
		Assert.Equal("Play Groan", Log[0]);
		// Each of the three taps plays one of the two wound clips, chosen at random, after the
		// single spawn sound.
		Assert.Equal(3, Log.Skip(1).Count(line => line == "Play Ouch" || line == "Play Argh"));
		Assert.Equal(4, Log.Length);
	}

	[Fact]
	public void WinDetectorSavesTheLevelAndLoadsTheNextScene()
	{
		ZombieWinDetector detector = Detector(10, 3, 4, 2, 1, 1);
		Frames(1);
		// Seven values are saved, with 71 inserted fifth among the six given numbers.
		Assert.Equal(new[] { 10, 3, 4, 2, 71, 1, 1 }, Saved(detector));
		Assert.True(detector.m_setToTrueWhenDone.Value);
		Assert.Equal("Next level", Application.loadedLevelName);
	}
}
