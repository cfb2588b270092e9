/*
 * On a trigger entry, plays PlayerObject's sound, starts its Animator, which has been held off
 * since Start, and at once destroys ObjectToDestroy.
 */
using System;
using UnityEngine;

[Serializable]
public class DoorAnimationDestroyTrigger : MonoBehaviour
{
	public GameObject PlayerObject;
	
	public GameObject ObjectToDestroy;
	
	public virtual void Start()
	{
		PlayerObject.GetComponent<Animator>().enabled = false;
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter()
	{
		PlayerObject.GetComponent<AudioSource>().Play();
		PlayerObject.GetComponent<Animator>().enabled = true;
		Destroy(ObjectToDestroy);
	}
}
