/*
 * Keeps this object's Animator off until a trigger entry, then plays its sound and enables the
 * Animator.
 */
using System;
using UnityEngine;

[Serializable]
public class dverscriptdf : MonoBehaviour
{
	public virtual void Start()
	{
		GetComponent<Animator>().enabled = false;
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter()
	{
		GetComponent<AudioSource>().Play();
		GetComponent<Animator>().enabled = true;
	}
}
