/*
 * Keeps the Animator off until a non-trigger collision, then enables it and plays the sound on
 * every collision.
 */
using System;
using UnityEngine;

[Serializable]
public class CollisionAnimatorTrigger : MonoBehaviour
{
	public virtual void Start()
	{
		GetComponent<Animator>().enabled = false;
	}

	public virtual void Update()
	{
	}

	public virtual void OnCollisionEnter()
	{
		GetComponent<Animator>().enabled = true;
		GetComponent<AudioSource>().Play();
	}
}
