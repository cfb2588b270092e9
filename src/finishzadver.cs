/*
 * On a trigger entry, hides canvastextfinish's canvas, switches the view from cammashina to
 * camfin, starts sstvet's animation and loads KPostrelushkam five seconds later.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class finishzadver : MonoBehaviour
{
	public GameObject camfin;
	
	public GameObject cammashina;
	
	public GameObject canvastextfinish;
	
	public GameObject sstvet;
	
	public virtual void Start()
	{
		camfin.GetComponent<Camera>().enabled = false;
		sstvet.GetComponent<Animator>().enabled = false;
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator OnTriggerEnter()
	{
		canvastextfinish.GetComponent<Canvas>().enabled = false;
		camfin.GetComponent<Camera>().enabled = true;
		cammashina.GetComponent<Camera>().enabled = false;
		sstvet.GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(5);
		Application.LoadLevel("KPostrelushkam");
	}
}
