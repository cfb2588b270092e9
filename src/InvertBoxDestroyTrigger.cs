/*
 * Keeps invertbox2's Animator off until a trigger entry, then enables it, plays this object's
 * sound and destroys cubmal.
 */
using System;
using UnityEngine;

[Serializable]
public class InvertBoxDestroyTrigger : MonoBehaviour
{
	public GameObject invertbox2;
	
	public GameObject cubmal;
	
	public virtual void Start()
	{
		invertbox2.GetComponent<Animator>().enabled = false;
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter()
	{
		invertbox2.GetComponent<Animator>().enabled = true;
		GetComponent<AudioSource>().Play();
		Destroy(cubmal);
	}
}
