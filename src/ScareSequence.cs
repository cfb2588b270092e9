/*
 * On a trigger entry, plays this object's sound and shows the strah image 0.3 seconds later; three
 * seconds after that it destroys strah, porogsxcrimera and InventoryObject and stops
 * PlayerObject's sound.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class ScareSequence : MonoBehaviour
{
	public GameObject strah;
	
	public GameObject porogsxcrimera;
	
	public GameObject PlayerObject;
	
	public GameObject InventoryObject;
	
	public virtual void Start()
	{
		strah.GetComponent<Image>().enabled = false;
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator OnTriggerEnter()
	{
		GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.3f);
		strah.GetComponent<Image>().enabled = true;
		yield return new WaitForSeconds(3);
		Destroy(strah);
		Destroy(porogsxcrimera);
		PlayerObject.GetComponent<AudioSource>().Stop();
		Destroy(InventoryObject);
	}
}
