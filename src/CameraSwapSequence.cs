/*
 * Start runs as a coroutine: it shows only the cameraintr camera with its Animator for seven
 * seconds, then destroys cameraintr and re-enables the cameraplayer and orujie cameras.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class CameraSwapSequence : MonoBehaviour
{
	public GameObject cameraplayer;
	
	public GameObject cameraintr;
	
	public GameObject orujie;
	
	public virtual IEnumerator Start()
	{
		cameraplayer.GetComponent<Camera>().enabled = false;
		orujie.GetComponent<Camera>().enabled = false;
		cameraintr.GetComponent<Camera>().enabled = true;
		cameraintr.GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(7);
		Destroy(cameraintr);
		cameraplayer.GetComponent<Camera>().enabled = true;
		orujie.GetComponent<Camera>().enabled = true;
	}
}
