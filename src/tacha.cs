/*
 * Starts on the second camera with the HUD canvas hidden; a trigger entry enables the first camera
 * and the HUD, and destroys the assigned player object.
 */
using UnityEngine;

[System.Serializable]
public class tacha : MonoBehaviour
{
	public GameObject FirstCamera;
	public GameObject SecondCamera;
	public GameObject HudCanvas;
	public GameObject Playerrr;
	public virtual void  Start (){
		FirstCamera.GetComponent<Camera>().enabled = false;
		SecondCamera.GetComponent<Camera>().enabled = true;
		HudCanvas.GetComponent<Canvas>().enabled = false;
	}
	public virtual void  OnTriggerEnter (){
		FirstCamera.GetComponent<Camera>().enabled = true;
		HudCanvas.GetComponent<Canvas>().enabled = true;
		Destroy (Playerrr);
	}
}
