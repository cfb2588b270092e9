/*
 * Keeps InventoryObject's Animator off until something enters this trigger, then enables it; later
 * entries change nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class InvBoxAnimator : MonoBehaviour
{
	public GameObject InventoryObject;
	
	public virtual void Start()
	{
		InventoryObject.GetComponent<Animator>().enabled = false;
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter()
	{
		InventoryObject.GetComponent<Animator>().enabled = true;
	}
}
