/*
 * Each trigger entry restarts this object's audio, and 90 seconds later it disables its own
 * BoxCollider, which ends further entries if that collider is the trigger.
 */
using UnityEngine;

using System.Collections;

[System.Serializable]
public class priemnaya : MonoBehaviour
{
	public virtual void  Start (){
	}
	public virtual void  Update (){
	}
	public virtual IEnumerator OnTriggerEnter (){
	GetComponent<AudioSource>().Play();
	yield return new WaitForSeconds (90);
	GetComponent<BoxCollider>().enabled = false;
	}
}
