using UnityEngine;

/// <summary>
/// Required script for displaying states as text
/// </summary>
[AddComponentMenu("Text/SpriteText Feeder")]
public class ZombieAttackNumZombiesToKill : MonoBehaviour
{
	[SerializeField]
	protected TaggedText m_text;
	
	public StateInt m_stateIntToBeDisplayed;
	#region Instance
	
	[SerializeField]
	protected int m_numZombiesToKillToWinLevel = 20;
	
	#endregion
	
	
	private void Awake()
	{
		SpriteText spriteText = GetComponent<SpriteText>();
	
		// For example, 20 required kills minus 7 already counted leaves 13. The result goes
		// negative once kills pass the target.
		int zombiesLeftToKill = m_numZombiesToKillToWinLevel - m_stateIntToBeDisplayed.Value;
		
		if (spriteText && m_text)
		{
			// The label text is followed by a space and the remaining count, refreshed every frame
			// through Update.
			spriteText.Text = Stringx.InterpretEscapeStrings(m_text.text+ " " + zombiesLeftToKill);	
		}
		else
		{
			Debug.LogWarning("Can't set text, missing SpriteText component or text object", gameObject);	
		}
		
	}
	
	// Use this for initialization
	private void Start()
	{
		
	}
	
	// Update is called once per frame
	private void Update()
	{
		Awake();
			
	}
}
