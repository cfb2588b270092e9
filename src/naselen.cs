/*
 * Loads the scene named perelet whenever a collider enters this trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class naselen : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter()
	{
		Application.LoadLevel("perelet");
	}
}
