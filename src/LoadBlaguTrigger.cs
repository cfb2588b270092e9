/*
 * Loads the scene named KBlagu whenever a collider enters this trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class LoadBlaguTrigger : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter()
	{
		Application.LoadLevel("KBlagu");
	}
}
