using UnityEngine;

/// <summary>
/// Required script for displaying text
/// </summary>
public class DisplayZombieKillAccuracy : MonoBehaviour
{
		[SerializeField]
		protected TaggedText m_text;
	
		public StateInt m_stateIntKills;
		public StateInt m_stateintHeadShots;
		public StateInt m_stateIntBodyShots;
		public StateInt m_stateIntMissedShots;
		private int m_totalShots;
		private int m_accuracy;
		
	
		private void Awake ()
		{
				// Body shots count at half weight with integer division, for example 10 kills, 5
				// body shots and 2 misses gives 10+2+2=14 shots.
				m_totalShots = m_stateIntKills.Value + m_stateIntBodyShots.Value/2 + m_stateIntMissedShots.Value;
				// That example shows 71%. The value can go past 100 when body shots dominate, and
				// zero shots show 0%.
				m_accuracy = m_totalShots == 0 ? 0 : m_stateIntKills.Value * 100 / m_totalShots;
				Debug.Log("Stats Zombies Killed=" + m_stateIntKills.Value);
				Debug.Log("Stats Body Shots=" + m_stateIntBodyShots.Value);
				Debug.Log("Stats Missed Shots=" + m_stateIntMissedShots.Value);
				Debug.Log("Stats Total Shots=" + m_totalShots);
				Debug.Log("Stats Accuracy=" + m_accuracy + "%");

				SpriteText spriteText = GetComponent<SpriteText> ();

				if (spriteText && m_text) {
						// The accuracy is set once in Awake and is not refreshed later.
						spriteText.Text = Stringx.InterpretEscapeStrings ("" + m_accuracy + "%");
				} else {
						Debug.LogWarning ("Can't set text, missing SpriteText component or text object", gameObject);	
				}
		}
	
		// Use this for initialization
		private void Start ()
		{
		
		}
	
		// Update is called once per frame
		private void Update ()
		{
		}
}
