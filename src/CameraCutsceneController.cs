/*
 * Plays a short cutscene on a second camera when something enters this object's trigger, then
 * switches that camera off and plays this object's audio.
 */
using UnityEngine;

using System.Collections;


[System.Serializable]
public class CameraCutsceneController : MonoBehaviour
{
	public GameObject FirstCamera;
	public GameObject SecondCamera;
	public virtual void  Start (){
		SecondCamera.GetComponent<Camera>().enabled = false;
		SecondCamera.GetComponent<Animator>().enabled = false;
	}
	public virtual void  Update (){
	}
	/// <summary>
	/// Unity runs an IEnumerator OnTriggerEnter as a coroutine, so the two-second wait is how long
	/// the second camera's Animator runs before both are disabled.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter (){
		FirstCamera.GetComponent<Camera>().enabled = true;
		SecondCamera.GetComponent<Camera>().enabled = true;
		SecondCamera.GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds (2);
		FirstCamera.GetComponent<Camera>().enabled = true;
		SecondCamera.GetComponent<Camera>().enabled = false;
		SecondCamera.GetComponent<Animator>().enabled = false;
		GetComponent<AudioSource>().Play();
	}
}
