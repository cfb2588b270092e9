using UnityEngine;
using System.Collections;

public class Glava2 : MonoBehaviour {
	
	// Use this for initialization
	IEnumerator Start () {
		// Loads the Postrelushki scene ten seconds after this object starts.
		yield return new WaitForSeconds (10);
		Application.LoadLevel ("Postrelushki");
	}
	
	// Update is called once per frame
	void Update () {
	}
}
