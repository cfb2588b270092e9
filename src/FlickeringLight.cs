/*
 * Turns the light off on roughly 17% of physics steps, making it flicker.
 */
using UnityEngine;

public class FlickeringLight : MonoBehaviour
{
	public Light FlashingLight;

	void FixedUpdate()
	{
		float RandomValue = Random.value;
		if (RandomValue > .83f) {
			FlashingLight.enabled = false;
		} else {
			FlashingLight.enabled = true;
		}
	}

	void Main ()
	{
		FlashingLight.enabled = false;
	}
	
}
