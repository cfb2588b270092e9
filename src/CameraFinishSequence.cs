/*
 * Keeps the cameraffin camera and its Animator off until a trigger entry, then switches both on,
 * plays this object's sound, destroys PlayerObject and loads School Corridor ten seconds later.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class CameraFinishSequence : MonoBehaviour
{
	public GameObject cameraffin;
	
	public GameObject PlayerObject;
	
	public virtual void Start()
	{
		cameraffin.GetComponent<Camera>().enabled = false;
		cameraffin.GetComponent<Animator>().enabled = false;
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator OnTriggerEnter()
	{
		cameraffin.GetComponent<Camera>().enabled = true;
		cameraffin.GetComponent<Animator>().enabled = true;
		GetComponent<AudioSource>().Play();
		Destroy(PlayerObject);
		yield return new WaitForSeconds(10);
		Application.LoadLevel("School Corridor");
	}
}
