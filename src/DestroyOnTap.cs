/*
 * On input release, logs a message and destroys this GameObject with no delay.
 */
using UnityEngine;

public class DestroyOnTap : MonoBehaviour
{
		
		// Use this for initialization
		void Start ()
		{
		
		}

	private void OnInputUp(Vector2 position)
		{
		Debug.Log ("Destroy!");
		Object.Destroy (gameObject,0.0f);
		}
}
