using UnityEngine;
using System.Collections;

public class LightTriggerSequence : MonoBehaviour {
	public GameObject svet; 
	public GameObject DestroyTarget;
	// Use this for initialization
	void Start () {
		svet.GetComponent<Animator> ().enabled = false;
	}
	
	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Animator and audio start at once; DestroyTarget is destroyed two seconds after entry.
	/// </summary>
	IEnumerator OnTriggerEnter(){
		svet.GetComponent<Animator> ().enabled = true;
		GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (2);
		Destroy (DestroyTarget);
	}
}
