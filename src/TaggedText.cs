using UnityEngine;

/// <summary>
/// A text asset that a display component shows.
/// </summary>
public class TaggedText : ScriptableObject
{
	public string text;
}
