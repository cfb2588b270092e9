/*
 * Start runs as a coroutine: it keeps this camera and its animation off for 60 seconds, runs them
 * for 120 more, then loads scene postmodern, three minutes in total.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class PostmodernCameraSequence : MonoBehaviour
{
	public virtual IEnumerator Start()
	{
		GetComponent<Camera>().enabled = false;
		GetComponent<Animator>().enabled = false;
		yield return new WaitForSeconds(60);
		GetComponent<Camera>().enabled = true;
		GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(120);
		Application.LoadLevel("postmodern");
	}

	public virtual void Update()
	{
	}
}
