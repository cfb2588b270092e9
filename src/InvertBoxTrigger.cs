/*
 * Keeps invrt1's Animator off until a trigger entry, then plays this object's sound and enables
 * that Animator.
 */
using System;
using UnityEngine;

[Serializable]
public class InvertBoxTrigger : MonoBehaviour
{
	public GameObject invrt1;
	
	public virtual void Start()
	{
		invrt1.GetComponent<Animator>().enabled = false;
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter()
	{
		GetComponent<AudioSource>().Play();
		invrt1.GetComponent<Animator>().enabled = true;
	}
}
