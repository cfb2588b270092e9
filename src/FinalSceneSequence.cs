/*
 * Plays a two-stage ending on a trigger entry: first this object's animation and sound, then four
 * seconds later the camerafinalscenebitch camera with its animation and sound, plus the comnata
 * animation, while FinalDestroyTarget is removed. Scene 5 loads thirty seconds after that, 34
 * seconds after entry.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class FinalSceneSequence : MonoBehaviour
{
	public GameObject camerafinalscenebitch;
	
	public GameObject FinalDestroyTarget;
	
	public GameObject comnata;
	
	public virtual void Start()
	{
		GetComponent<Animator>().enabled = false;
		camerafinalscenebitch.GetComponent<Animator>().enabled = false;
		comnata.GetComponent<Animator>().enabled = false;
		camerafinalscenebitch.GetComponent<Camera>().enabled = false;
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator OnTriggerEnter()
	{
		GetComponent<Animator>().enabled = true;
		GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(4);
		camerafinalscenebitch.GetComponent<AudioSource>().Play();
		camerafinalscenebitch.GetComponent<Animator>().enabled = true;
		camerafinalscenebitch.GetComponent<Camera>().enabled = true;
		Destroy(FinalDestroyTarget);
		comnata.GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(30);
		Application.LoadLevel("5");
	}
}
