/*
 * Start runs as a coroutine: for six seconds it shows only this object's camera and animation,
 * then re-enables MainIntroCamera and SecondIntroCamera and destroys etacam.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class IntroCameraSwitch : MonoBehaviour
{
	public GameObject MainIntroCamera;
	
	public GameObject SecondIntroCamera;
	
	public GameObject etacam;
	
	public virtual IEnumerator Start()
	{
		MainIntroCamera.GetComponent<Camera>().enabled = false;
		SecondIntroCamera.GetComponent<Camera>().enabled = false;
		GetComponent<Camera>().enabled = true;
		GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(6);
		MainIntroCamera.GetComponent<Camera>().enabled = true;
		SecondIntroCamera.GetComponent<Camera>().enabled = true;
		Destroy(etacam);
	}
}
