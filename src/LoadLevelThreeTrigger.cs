/*
 * On a trigger entry, plays this object's sound, enables its Animator, which has been held off
 * since Start, and loads scene 3 seven seconds later.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class LoadLevelThreeTrigger : MonoBehaviour
{
	public virtual void Start()
	{
		GetComponent<Animator>().enabled = false;
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator OnTriggerEnter()
	{
		GetComponent<AudioSource>().Play();
		GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(7);
		Application.LoadLevel("3");
	}
}
