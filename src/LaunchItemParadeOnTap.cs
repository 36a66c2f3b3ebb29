/*
 * On input release, logs a message and starts the item parade, but only when ItemParade reports
 * that one exists.
 */
using UnityEngine;

public class LaunchItemParadeOnTap : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{

	}
	
	private void OnInputUp(Vector2 position)
	{
		Debug.Log ("Launch Item Parade!");
		if (ItemParade.ItemParadeExists){
			ItemParade.StartItemParade();
		}
	}
}
