/*
 * Watches the level's kill counter on each frame. Once it reaches m_requiredZombieKills, the
 * script copies each level stat into its save slot, but only when the stat beats the saved value.
 * It then sets the done flag and asks for the next scene. Saved values are best per stat, so kills
 * from one run and accuracy from another can sit side by side.
 */
using UnityEngine;

public class ZombieWinDetector : MonoBehaviour
{
	
	
	/// <summary>
	/// Live counters for the current level, read on each frame.
	/// </summary>
	public StateInt m_ZombieTotalLevelKillInt;
	public StateInt m_ZombieTotalLevelHeadShotInt;
	public StateInt m_ZombieTotalLevelBodyShotInt;
	public StateInt m_ZombieTotalLevelMissedShotInt;
	public StateInt m_ZombieTotalLevelSurivorsSavedInt;
	public StateInt m_ZombieTotalLevelSurvivorsKilledInt;

	/// <summary>
	/// Scene loaded through black once the level is won.
	/// </summary>
	public string m_nodeName;
	public int m_requiredZombieKills;
	public StateBool m_setToTrueWhenDone;
	/// <summary>
	/// Saved best values; this script only ever raises them.
	/// </summary>
	public StateInt m_SaveLevelKill;
	public StateInt m_SaveLevelHeadShot;
	public StateInt m_SaveLevelBodyShot;
	public StateInt m_SaveLevelMissedShot;
	public StateInt m_SaveLevelAccuracy;
	public StateInt m_SaveLevelSurvivorsSaved;
	public StateInt m_SaveLevelSurvivorsKilled;
	
	
	private int m_totalShots;
	private int m_accuracy;
	// Use this for initialization
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{
	
		// The level is won once the kill total reaches the target, also when it jumps past it.
		if (m_ZombieTotalLevelKillInt.Value >= m_requiredZombieKills)
		{
			if(m_ZombieTotalLevelKillInt.Value > m_SaveLevelKill.Value)
			{
				Debug.Log("Save Kill Data");
				m_SaveLevelKill.Value = m_ZombieTotalLevelKillInt.Value;
			}
				
			if(m_ZombieTotalLevelHeadShotInt.Value > m_SaveLevelHeadShot.Value)
			{
				Debug.Log("Save Head Shot Data");
				m_SaveLevelHeadShot.Value = m_ZombieTotalLevelHeadShotInt.Value;
			}
			
			if(m_ZombieTotalLevelBodyShotInt.Value > m_SaveLevelBodyShot.Value)
			{
				Debug.Log("Save Body Shot Data");
				m_SaveLevelBodyShot.Value = m_ZombieTotalLevelBodyShotInt.Value;
			}
			
			if(m_ZombieTotalLevelMissedShotInt.Value > m_SaveLevelMissedShot.Value)
			{
				Debug.Log("Save Missed Shot Data");
				m_SaveLevelMissedShot.Value = m_ZombieTotalLevelMissedShotInt.Value;
			}
			
			// Here body shots count half, with integer division, so 10 kills, 5 body shots and 2
			// misses give 10 + 2 + 2 = 14 shots.
			m_totalShots = m_ZombieTotalLevelKillInt.Value + m_ZombieTotalLevelBodyShotInt.Value/2 + m_ZombieTotalLevelMissedShotInt.Value;
			// Integer percent; no shots at all give 0.
			m_accuracy = m_totalShots == 0 ? 0 : m_ZombieTotalLevelKillInt.Value * 100 / m_totalShots;
			
			// In that example accuracy is 1000 / 14, which truncates to 71.
			if(m_accuracy > m_SaveLevelAccuracy.Value)
			{
				Debug.Log("Save Accuracy Data");
				m_SaveLevelAccuracy.Value = m_accuracy;
			}
			if(m_ZombieTotalLevelSurivorsSavedInt.Value > m_SaveLevelSurvivorsSaved.Value)
			{
				Debug.Log("Save Survivors Saved Data");
				m_SaveLevelSurvivorsSaved.Value = m_ZombieTotalLevelSurivorsSavedInt.Value;
			}
			
			if(m_ZombieTotalLevelSurvivorsKilledInt.Value > m_SaveLevelSurvivorsKilled.Value)
			{
				Debug.Log("Save Survivors Killed Data");
				m_SaveLevelSurvivorsKilled.Value = m_ZombieTotalLevelSurvivorsKilledInt.Value;
			}
			
			// The flag is written only on the first winning pass; later frames leave it as it is.
			if(m_setToTrueWhenDone.Value == false){		
				m_setToTrueWhenDone.Value = true;		
							

			}
			// The scene load is requested on every frame while the kill count stays at or past the
			// target.
			SceneLoader.LoadSceneThroughBlack(m_nodeName);
		}
	}
}
