// Stand-in for SpriteText, the text sprite of the game's third-party GUI kit: here only the text it shows.
using UnityEngine;

public class SpriteText : MonoBehaviour
{
	public string Text { get; set; }
}
