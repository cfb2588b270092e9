/*
 * Loads the scene named Glava3 whenever a collider enters this trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class LoadGlava3Trigger : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter()
	{
		Application.LoadLevel("Glava3");
	}
}
