/*
 * Keeps InBox's Animator off until a trigger entry, then enables it and plays this object's sound.
 */
using System;
using UnityEngine;

[Serializable]
public class InBoxAnimatorTrigger : MonoBehaviour
{
	public GameObject InBox;
	
	public virtual void Start()
	{
		InBox.GetComponent<Animator>().enabled = false;
	}

	public virtual void OnTriggerEnter()
	{
		InBox.GetComponent<Animator>().enabled = true;
		GetComponent<AudioSource>().Play();
	}
}
