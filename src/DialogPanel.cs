/*
 * Hides a dialog when the scene starts and shows its background, canvas and both answer buttons on
 * a trigger entry, while ScrewObject and ScrewText stay hidden.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class DialogPanel : MonoBehaviour
{
	public GameObject DialogBackground;
	
	public GameObject yes;
	
	public GameObject NoButton;
	
	public GameObject can;
	
	public GameObject strela;
	
	public GameObject ScrewObject;
	
	public GameObject ScrewText;
	
	public virtual void Start()
	{
		// Only the MeshRenderer is disabled, so DialogBackground and its other components stay
		// active while invisible.
		DialogBackground.GetComponent<MeshRenderer>().enabled = false;
		can.GetComponent<Canvas>().enabled = false;
		NoButton.GetComponent<Button>().enabled = false;
		yes.GetComponent<Button>().enabled = false;
		// Both the Button and its Image are disabled, so the screw control neither responds to
		// clicks nor draws.
		ScrewObject.GetComponent<Button>().enabled = false;
		ScrewObject.GetComponent<Image>().enabled = false;
		ScrewText.GetComponent<Text>().enabled = false;
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter()
	{
		DialogBackground.GetComponent<MeshRenderer>().enabled = true;
		can.GetComponent<Canvas>().enabled = true;
		NoButton.GetComponent<Button>().enabled = true;
		yes.GetComponent<Button>().enabled = true;
	}
}
