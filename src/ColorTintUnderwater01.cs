/*
 * Fades the material color between two half-transparent colors, with the cycle length picked at
 * random for each instance.
 */
using UnityEngine;

public class ColorTintUnderwater01 : MonoBehaviour
{
	public float duration; 
	public Color colorStart = new Color(0.79f,0.94f,1.0f,0.5f);
	public Color colorEnd = new Color(0.25f,0.67f,0.93f,0.5f);

	void Start()
	{
		// The float form of Random.Range includes both ends, so each copy's period lies between 1
		// and 4 seconds.
		duration = Random.Range(1.0f,4.0f);
	}
	void Update()
	{
		float t = Mathf.PingPong (Time.time, duration) / duration;
		this.renderer.material.color = Color.Lerp(colorStart,colorEnd, t);
	}
}
