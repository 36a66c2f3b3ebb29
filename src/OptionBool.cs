using UnityEngine;

/// <summary>
/// An option of the game that several components read. It is an asset, so every component that
/// holds it shares the one value.
/// </summary>
public class OptionBool : ScriptableObject
{
	public bool Value;
}
