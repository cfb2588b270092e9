/*
 * On a trigger entry, plays this object's sound and runs Playyert's Animator for one second, then
 * turns it off again before destroying doorobject.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class DoorTrigger : MonoBehaviour
{
	public GameObject Playerya;
	
	public GameObject doorobject;
	
	public virtual void Start()
	{
		Playerya.GetComponent<Animator>().enabled = false;
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator OnTriggerEnter()
	{
		GetComponent<AudioSource>().Play();
		Playerya.GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(1);
		Playerya.GetComponent<Animator>().enabled = false;
		Destroy(doorobject);
	}
}
