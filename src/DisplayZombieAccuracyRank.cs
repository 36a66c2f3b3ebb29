/*
 * Turns the stored kill, body-shot and missed-shot counts into a kill percentage once, in Awake,
 * and shows one of ten localized rank texts on the SpriteText attached to the same object. Higher
 * percentages pick lower-numbered ranks. The text is not refreshed later, because Update does
 * nothing.
 */
using UnityEngine;

/// <summary>
/// Required script for displaying text
/// </summary>
public class DisplayZombieAccuracyRank : MonoBehaviour
{
	/// <summary>
	/// Rank texts run from best (exactly 100 percent) to worst (below 25 percent); only
	/// m_Rank01Text is tested before a rank is chosen.
	/// </summary>
	[SerializeField]
	protected TaggedText m_Rank01Text;
	
	[SerializeField]
	protected TaggedText m_Rank02Text;
	
	[SerializeField]
	protected TaggedText m_Rank03Text;
	
	[SerializeField]
	protected TaggedText m_Rank04Text;
	
	[SerializeField]
	protected TaggedText m_Rank05Text;
	
	[SerializeField]
	protected TaggedText m_Rank06Text;
	
	[SerializeField]
	protected TaggedText m_Rank07Text;
	
	[SerializeField]
	protected TaggedText m_Rank08Text;
	
	[SerializeField]
	protected TaggedText m_Rank09Text;
	
	[SerializeField]
	protected TaggedText m_Rank10Text;

	/// <summary>
	/// These counts are read once, in Awake; head shots play no part in this accuracy.
	/// </summary>
	public StateInt m_stateIntKills;
	public StateInt m_stateIntBodyShots;
	public StateInt m_stateIntMissedShots;
	private int m_totalShots;
	private int m_accuracy;
	
	
	private void Awake()
	{
		// Each body shot and each miss counts as one full shot, so accuracy is kills over the sum
		// of all three counts.
		m_totalShots = m_stateIntKills.Value + m_stateIntBodyShots.Value + m_stateIntMissedShots.Value;
		// Integer division rounds down, for example 19 kills in 21 shots gives 90. All three
		// counts at zero give 0.
		m_accuracy = m_totalShots == 0 ? 0 : m_stateIntKills.Value * 100 /	m_totalShots;
		
		SpriteText spriteText = GetComponent<SpriteText>();
		

		
		// A missing SpriteText or first rank text skips the choice entirely and logs a warning
		// instead.
		if (spriteText && m_Rank01Text)
		{
			// Bands: 100 gives rank 1, 95 to 99 rank 2, 90 to 94 rank 3, then bands of ten down to
			// 40 to 49 for rank 8, 25 to 39 rank 9, and 24 or less rank 10. For example, 90 lands
			// in rank 3. Each chosen text has its escape sequences interpreted and is then looked
			// up with LocalText.Get.
			if(m_accuracy == 100)
			{ spriteText.Text = LocalText.Get(Stringx.InterpretEscapeStrings(m_Rank01Text.text));}
			else if(m_accuracy<100 && m_accuracy > 94)
				{  spriteText.Text = LocalText.Get(Stringx.InterpretEscapeStrings(m_Rank02Text.text));}
			else if(m_accuracy<95 && m_accuracy > 89)
				{  spriteText.Text = LocalText.Get(Stringx.InterpretEscapeStrings(m_Rank03Text.text));}
			else if(m_accuracy<90 && m_accuracy > 79)
				{  spriteText.Text = LocalText.Get(Stringx.InterpretEscapeStrings(m_Rank04Text.text));}
			else if(m_accuracy<80 && m_accuracy > 69)
				{  spriteText.Text = LocalText.Get(Stringx.InterpretEscapeStrings(m_Rank05Text.text));}
			else if(m_accuracy<70 && m_accuracy > 59)
				{  spriteText.Text = LocalText.Get(Stringx.InterpretEscapeStrings(m_Rank06Text.text));}
			else if(m_accuracy<60 && m_accuracy > 49)
				{  spriteText.Text = LocalText.Get(Stringx.InterpretEscapeStrings(m_Rank07Text.text));}
			else if(m_accuracy<50 && m_accuracy > 39)
				{  spriteText.Text = LocalText.Get(Stringx.InterpretEscapeStrings(m_Rank08Text.text));}
			else if(m_accuracy<40 && m_accuracy > 24)
				{  spriteText.Text = LocalText.Get(Stringx.InterpretEscapeStrings(m_Rank09Text.text));}
			else
				{  spriteText.Text = LocalText.Get(Stringx.InterpretEscapeStrings(m_Rank10Text.text));}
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
				
	}
}
