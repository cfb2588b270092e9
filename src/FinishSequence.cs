/*
 * On a trigger entry, starts finishboxz's animation; 59 seconds later it plays this object's sound
 * and shows RedImage, and five seconds after that it loads scene vk, 64 seconds after entry.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class FinishSequence : MonoBehaviour
{
	public GameObject finishboxz;
	
	public GameObject RedImage;
	
	public virtual void Start()
	{
		finishboxz.GetComponent<Animator>().enabled = false;
		RedImage.GetComponent<Image>().enabled = false;
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator OnTriggerEnter()
	{
		finishboxz.GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(59);
		GetComponent<AudioSource>().Play();
		RedImage.GetComponent<Image>().enabled = true;
		yield return new WaitForSeconds(5);
		Application.LoadLevel("vk");
	}
}
