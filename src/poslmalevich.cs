/*
 * Freezes a painting and a secondary camera at start; a trigger entry animates both, moves the
 * view to that camera with its audio, and loads scene "2" six seconds later.
 */
using UnityEngine;

using System.Collections;

[System.Serializable]
public class poslmalevich : MonoBehaviour
{
	public GameObject Painting;
	public GameObject camrrr;
	public GameObject MainCamera;
	public virtual void  Start (){
		Painting.GetComponent<Animator>().enabled = false;
		camrrr.GetComponent<Animator>().enabled = false;
		camrrr.GetComponent<Camera>().enabled = false;
		// The painting needs both an Animator and a legacy Animation component, and if either one
		// is missing these calls throw.
		Painting.GetComponent<Animation>().Stop();
	}
	public virtual void  Update (){
	}
	public virtual IEnumerator OnTriggerEnter (){
	Painting.GetComponent<Animator>().enabled = true;
	Painting.GetComponent<Animation>().Play();
	camrrr.GetComponent<Animator>().enabled = true;
	camrrr.GetComponent<Camera>().enabled = true;
	camrrr.GetComponent<AudioSource>().Play();
	MainCamera.GetComponent<Camera>().enabled = false;
	yield return new WaitForSeconds (6);
	Application.LoadLevel ("2");
	}
}
