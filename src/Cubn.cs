/*
 * Hides five mesh renderers, a box collider and a canvas at start, then shows them all again ten
 * seconds after something enters this object's trigger. Entering the trigger first hides the info
 * sprite and plays this object's AudioSource. The timed object is destroyed just before the
 * reveal.
 */
using UnityEngine;
using System.Collections;

public class Cubn : MonoBehaviour {
	public GameObject InfoSprite; 
	public GameObject TimedObject;
	public GameObject mashinaRenderer;
	public GameObject mashinaRenderercoleso1;
	public GameObject mashinaRenderercoleso2;
	public GameObject mashinaRenderercoleso3;
	public GameObject mashinaRenderercoleso4;
	public GameObject podpisota;

	// Use this for initialization
	void Start () {
		mashinaRenderercoleso1.GetComponent<MeshRenderer> ().enabled = false;
		mashinaRenderercoleso2.GetComponent<MeshRenderer> ().enabled = false;
		mashinaRenderercoleso3.GetComponent<MeshRenderer> ().enabled = false;
		mashinaRenderercoleso4.GetComponent<MeshRenderer> ().enabled = false;
		mashinaRenderer.GetComponent<MeshRenderer> ().enabled = false;
		// The collider is turned off with the renderer so the hidden object cannot be hit until it
		// is shown.
		mashinaRenderer.GetComponent<BoxCollider> ().enabled = false;
		podpisota.GetComponent<Canvas> ().enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	}


	/// <summary>
	/// Unity runs this as a coroutine, so the ten-second wait does not block the frame.
	/// </summary>
	IEnumerator OnTriggerEnter(){
		InfoSprite.GetComponent<SpriteRenderer> ().enabled = false;
		GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (10);
		Destroy (TimedObject);
		mashinaRenderercoleso1.GetComponent<MeshRenderer> ().enabled = true;
		mashinaRenderercoleso2.GetComponent<MeshRenderer> ().enabled = true;
		mashinaRenderercoleso3.GetComponent<MeshRenderer> ().enabled = true;
		mashinaRenderercoleso4.GetComponent<MeshRenderer> ().enabled = true;
		mashinaRenderer.GetComponent<MeshRenderer> ().enabled = true;
		mashinaRenderer.GetComponent<BoxCollider> ().enabled = true;
		podpisota.GetComponent<Canvas> ().enabled = true;
	}
}
