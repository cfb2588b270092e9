using UnityEngine ;
using System.Collections;

public class djkeurt : MonoBehaviour {
	public GameObject AnimatedObject;
	
	// Use this for initialization
	void Start () {
		AnimatedObject.GetComponent<Animator> ().enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	IEnumerator OnTriggerEnter(){
		AnimatedObject.GetComponent<Animator> ().enabled = true;
		yield return new WaitForSeconds (1);
		// Turns off this object's BoxCollider one second after entry; the animator stays enabled.
		GetComponent<BoxCollider> ().enabled = false;
	}
}
