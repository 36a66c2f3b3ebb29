using UnityEngine;

/// <summary>
/// Required script for displaying states as text
/// </summary>
[AddComponentMenu("Text/SpriteText Feeder")]
public class DisplayStateVarAsText : MonoBehaviour
{
	[SerializeField]
	protected TaggedText m_text;
	
	public StateInt m_stateIntToBeDisplayed;
	
	
	/// <summary>
	/// The text is rebuilt from the state int every frame, because Update calls this method.
	/// </summary>
	private void Awake()
	{
		SpriteText spriteText = GetComponent<SpriteText>();
	
		if (spriteText && m_text)
		{
			// m_text only gates the write; the value shown comes from the state int alone.
			spriteText.Text = Stringx.InterpretEscapeStrings(""+m_stateIntToBeDisplayed.Value);						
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
		// The Awake logic runs again here so the shown value follows changes to the state.
		Awake();
			
	}
}
