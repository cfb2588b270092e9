/*
 * Hides a mesh renderer at start, then, when something enters this trigger, shows it together with
 * a button's Button and Image components and a text label.
 */
using UnityEngine;
using UnityEngine.UI;

public class colision : MonoBehaviour {
	public GameObject strela;
	public GameObject ButtonObject;
	public GameObject can;
	public GameObject ButtonLabel;

	void Start () {
		strela.GetComponent<MeshRenderer> ().enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(){
		strela.GetComponent<MeshRenderer> ().enabled = true;
		ButtonObject.GetComponent<Button> ().enabled = true;
		ButtonObject.GetComponent<Image> ().enabled = true;
		ButtonLabel.GetComponent<Text>().enabled = true;
	}
}
