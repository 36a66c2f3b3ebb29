using System.Linq;
using UnityEngine;

/// <summary>
/// The start: plays the engine's part for one small level. A spawner sends three zombies towards
/// the player; one of them is tapped on its way, the others reach the end and prompt the launcher.
/// </summary>
public static class Program
{
	public static void Main()
	{
		ActionQueue bitten = new ActionQueue();
		bitten.Add(() => Debug.Log("A zombie got through: the player is bitten!"));

		GameObject zombie = Host.Prefab(new GameObject("Zombie"));
		ZombieAttack attack = zombie.AddComponent<ZombieAttack>();
		attack.m_DeathDetectorPromptLauncher = zombie.AddComponent<PromptableLauncher>();
		attack.m_DeathDetectorPromptLauncher.m_ActionQueue = bitten;
		zombie.AddComponent<ZombieSFXSpawned>().m_zombieSpawnSounds = new AudioClip[] { new AudioClip { name = "ZombieGroan1" }, new AudioClip { name = "ZombieGroan2" } };
		zombie.AddComponent<DestroyOnTap>();

		spawnZombie spawner = new GameObject("Spawner").AddComponent<spawnZombie>();
		spawner.numberOfZombiesInteger = 3;
		spawner.delayMinFloat = 0.5f;
		spawner.delayMaxFloat = 1.0f;
		spawner.myPrefab = zombie;
		spawner.spawnLocation = spawner.transform;

		// Six seconds at 30 frames a second: the last zombie comes within three seconds and needs
		// at most 50 frames to reach the end. The first zombie is tapped halfway.
		bool tapped = false;
		for (int frame = 0; frame < 180; frame++)
		{
			Host.Frame(1.0f / 30.0f);
			GameObject walker = Host.Scene.FirstOrDefault(gameObject => gameObject.GetComponent<ZombieAttack>());
			if (!tapped && walker && walker.transform.position.z < -250.0f)
			{
				walker.SendMessage("OnInputUp", new Vector2(160.0f, 240.0f));
				tapped = true;
			}
		}
	}
}
