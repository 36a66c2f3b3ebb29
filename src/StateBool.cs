using UnityEngine;

/// <summary>
/// A game-state flag that several components read and write. It is an asset, so every component
/// that holds it shares the one value.
/// </summary>
public class StateBool : ScriptableObject
{
	public bool Value;
}
