/*
 * On a trigger entry, plays this object's sound and animation, starts Playyert's Animator three
 * seconds later and stops it again after eight more, eleven seconds after entry.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class dvertre : MonoBehaviour
{
	public GameObject Playyert;
	
	public virtual void Start()
	{
		GetComponent<Animator>().enabled = false;
		Playyert.GetComponent<Animator>().enabled = false;
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator OnTriggerEnter()
	{
		GetComponent<AudioSource>().Play();
		GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(3);
		Playyert.GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(8);
		Playyert.GetComponent<Animator>().enabled = false;
	}
}
