/*
 * Sets the renderer's material color to chooseColor on each frame; both ends of the lerp are that
 * color, so t has no effect.
 */
using UnityEngine;

public class AnarchyColorText : MonoBehaviour
{
	public Color chooseColor = Color.red;
	private float duration = 1.0f;
	
	void Update()
	{
		float t = Mathf.PingPong (Time.time, duration) / duration;
		this.renderer.material.color = Color.Lerp(chooseColor,chooseColor, t);
	}
}
