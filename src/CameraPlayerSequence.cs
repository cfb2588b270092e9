/*
 * Keeps SceneCamera's camera and Animator off until a trigger entry, then enables both, plays
 * SceneCamera's sound, destroys playerdestr and loads a scene forty seconds later.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class CameraPlayerSequence : MonoBehaviour
{
	public GameObject SceneCamera;
	
	public GameObject playerdestr;
	
	public virtual void Start()
	{
		SceneCamera.GetComponent<Camera>().enabled = false;
		SceneCamera.GetComponent<Animator>().enabled = false;
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator OnTriggerEnter()
	{
		SceneCamera.GetComponent<Camera>().enabled = true;
		SceneCamera.GetComponent<Animator>().enabled = true;
		SceneCamera.GetComponent<AudioSource>().Play();
		Destroy(playerdestr);
		yield return new WaitForSeconds(40);
		// The string "4" selects a scene by name, not by build index.
		Application.LoadLevel("4");
	}
}
