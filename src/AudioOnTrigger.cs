/*
 * Plays this object's AudioSource each time a collider enters its trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class AudioOnTrigger : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter()
	{
		GetComponent<AudioSource>().Play();
	}
}
