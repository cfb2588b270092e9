/*
 * On a trigger entry, plays this object's sound and destroys ObjectToDestroy ten seconds later;
 * each entry starts its own timer.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class DelayedDestroyAudio : MonoBehaviour
{
	public GameObject ObjectToDestroy;
	
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator OnTriggerEnter()
	{
		GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(10);
		Destroy(ObjectToDestroy);
	}
}
