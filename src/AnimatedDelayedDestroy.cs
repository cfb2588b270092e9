/*
 * Holds this object's Animator off until a trigger entry, then starts the animation and sound and
 * destroys ObjectToDestroy three seconds later.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class AnimatedDelayedDestroy : MonoBehaviour
{
	public GameObject ObjectToDestroy;
	
	public virtual void Start()
	{
		GetComponent<Animator>().enabled = false;
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator OnTriggerEnter()
	{
		GetComponent<Animator>().enabled = true;
		GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(3);
		Destroy(ObjectToDestroy);
	}
}
