/*
 * Keeps a light and a canvas off from start until something enters this trigger, then turns both
 * on.
 */
using UnityEngine;

public class LampTriggerToggle : MonoBehaviour {
	public GameObject lampa;
	public GameObject  canva;
	void Start () {
		lampa.GetComponent <Light> ().enabled = false;
		canva.GetComponent <Canvas> ().enabled = false;
		}
	

	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(){
		lampa.GetComponent <Light> ().enabled = true;
		canva.GetComponent <Canvas> ().enabled = true;
		 
	}
}
