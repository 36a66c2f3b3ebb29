/*
 * Swings the renderer's material color back and forth between colorStart and colorEnd, one sweep
 * every duration seconds.
 */
using UnityEngine;

public class AnarchyColorFade : MonoBehaviour
{
	public Color colorStart = Color.red;
	public Color colorEnd = Color.red;
	public float duration = 1.0f;
	
	void Update()
	{
		// PingPong climbs to duration and falls back, so t runs 0 to 1 to 0; duration 1 at time
		// 1.5 gives t 0.5.
		float t = Mathf.PingPong (Time.time, duration) / duration;
		this.renderer.material.color = Color.Lerp(colorStart,colorEnd, t);
	}
}
