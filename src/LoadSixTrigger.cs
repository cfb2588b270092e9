/*
 * Loads the scene named 6 as soon as anything enters this trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class LoadSixTrigger : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void OnTriggerEnter()
	{
		Application.LoadLevel("6");
	}
}
