using UnityEngine;
using System.Collections;

public class CameraDelayEnabler : MonoBehaviour {
	public GameObject OverlayObject;
	// Use this for initialization
	IEnumerator Start () {
		// The camera stays off for the first six seconds after Start, then renders.
		GetComponent<Camera> ().enabled = false;
		
		yield return new WaitForSeconds (6);
		GetComponent<Camera> ().enabled = true;
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
