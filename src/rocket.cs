/*
 * Holds back a finish sequence for 200 seconds, with this object's BoxCollider and a text element
 * off until then; a later trigger entry destroys the play object and runs the finish camera before
 * KBlagu loads.
 */
using UnityEngine;

using System.Collections;

[System.Serializable]
public class rocket : MonoBehaviour
{
	public GameObject play;
	public GameObject camerafinish;
	public GameObject flagpaday;
	public virtual IEnumerator Start (){
		camerafinish.GetComponent<Camera>().enabled = false;
		camerafinish.GetComponent<Animator>().enabled = false;
		GetComponent<BoxCollider>().enabled = false;
		flagpaday.GetComponent<UnityEngine.UI.Text>().enabled = false;
		// The unlock uses scaled time, so setting Time.timeScale to 0 also holds the collider and
		// the text off.
		yield return new WaitForSeconds (200);
		GetComponent<BoxCollider>().enabled = true;
		flagpaday.GetComponent<UnityEngine.UI.Text>().enabled = true;
	}
	public virtual void  Update (){
	}
	public virtual IEnumerator OnTriggerEnter (){
	Destroy (play);
	flagpaday.GetComponent<UnityEngine.UI.Text>().enabled = false;
	camerafinish.GetComponent<Camera>().enabled = true;
	camerafinish.GetComponent<Animator>().enabled = true;
	// The finish camera's Animator gets 20 seconds before the scene changes.
	yield return new WaitForSeconds (20);
	Application.LoadLevel ("KBlagu");
	}
}
