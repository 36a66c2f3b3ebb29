using UnityEngine;
using System.Collections;

[RequireComponent (typeof (Light))]
public class WFX_LightFlicker : MonoBehaviour
{
	//This simple script is used to flicker lights. Works well with ambient light.
	
	private float timer;
	public  float time = 0.05f;

	void Start()
	{
		timer = time;
		// Flicker is started by name so StopCoroutine("Flicker") can stop it; the light toggles
		// once every time seconds.
		StartCoroutine("Flicker");
	}

	IEnumerator Flicker()
	{
		while (true)
		{
			light.enabled = !light.enabled;

			do
			{
				timer -= Time.deltaTime;
				yield return null;
			}
			while (timer > 0);
			
			timer = time;
		}
	}
}
