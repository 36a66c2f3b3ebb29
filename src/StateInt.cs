using UnityEngine;

/// <summary>
/// A game-state number that several components read and write. It is an asset, so every
/// component that holds it shares the one value.
/// </summary>
public class StateInt : ScriptableObject
{
	public int Value;
}
