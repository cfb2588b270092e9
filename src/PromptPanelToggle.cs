/*
 * Keeps a prompt hidden until something enters this object's trigger, then shows it by turning on
 * a mesh panel, a canvas and two buttons together.
 */
using UnityEngine;


[System.Serializable]
public class PromptPanelToggle : MonoBehaviour
{
	public GameObject Panel;
	public GameObject PromptCanvas;
	public GameObject YesButton;
	public GameObject NoButton;
	public virtual void  Start (){
	Panel.GetComponent<MeshRenderer>().enabled = false;
	PromptCanvas.GetComponent<Canvas>().enabled = false;
	YesButton.GetComponent<UnityEngine.UI.Button>().enabled = false;
	NoButton.GetComponent<UnityEngine.UI.Button>().enabled = false;
	}
	public virtual void  Update (){
	}
	/// <summary>
	/// Nothing in this class hides the prompt again, so a repeat entry only re-enables components
	/// that are already on.
	/// </summary>
	public virtual void  OnTriggerEnter (){
	Panel.GetComponent<MeshRenderer>().enabled = true;
	PromptCanvas.GetComponent<Canvas>().enabled = true;
	YesButton.GetComponent<UnityEngine.UI.Button>().enabled = true;
	NoButton.GetComponent<UnityEngine.UI.Button>().enabled = true;
	}
}
