/*
 * Runs a timed ending after a trigger entry. ClickObject animates at once, its sound plays at 14.5
 * seconds and FinalCamera's sound at 20.5. At 30.5 seconds PersonObject is destroyed while InvBox
 * and FinalCamera animate and the camera turns on, and scene final loads at 40.5 seconds.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class TimedFinalSequence : MonoBehaviour
{
	public GameObject ClickObject;
	
	public GameObject FinalCamera;
	
	public GameObject PersonObject;
	
	public GameObject ThresholdObject;
	
	public GameObject InvBox;
	
	public virtual void Start()
	{
		ClickObject.GetComponent<Animator>().enabled = false;
		FinalCamera.GetComponent<Animator>().enabled = false;
		FinalCamera.GetComponent<Camera>().enabled = false;
		InvBox.GetComponent<Animator>().enabled = false;
	}

	public virtual IEnumerator OnTriggerEnter()
	{
		ClickObject.GetComponent<Animator>().enabled = true;
		// Turning off ThresholdObject's BoxCollider removes it from collisions and trigger events
		// while the sequence runs.
		ThresholdObject.GetComponent<BoxCollider>().enabled = false;
		yield return new WaitForSeconds(14.5f);
		ClickObject.GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(6);
		FinalCamera.GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(10);
		Destroy(PersonObject);
		InvBox.GetComponent<Animator>().enabled = true;
		FinalCamera.GetComponent<Animator>().enabled = true;
		FinalCamera.GetComponent<Camera>().enabled = true;
		yield return new WaitForSeconds(10);
		Application.LoadLevel("final");
	}
}
