/*
 * Button handlers for a yes/no prompt: one loads the yes scene, one loads srub, and one hides the
 * prompt.
 */
using UnityEngine;


[System.Serializable]
public class yesandno : MonoBehaviour
{
	public GameObject piki;
	public GameObject PromptCanvas;
	public GameObject YesButton;
	public GameObject NoButton;
	public GameObject can;
	public virtual void  Start (){
	}
	public virtual void  Update (){
	}
	public virtual void  LoadYesScene (){
		Application.LoadLevel ("yes");
	}
	/// <summary>
	/// When it points at the same objects, this undoes what PromptPanelToggle's trigger turns on,
	/// and it also disables the extra can button.
	/// </summary>
	public virtual void  HidePromptPanel (){
		piki.GetComponent<MeshRenderer>().enabled = false;
		PromptCanvas.GetComponent<Canvas>().enabled = false;
		YesButton.GetComponent<UnityEngine.UI.Button>().enabled = false;
		NoButton.GetComponent<UnityEngine.UI.Button>().enabled = false;
		can.GetComponent<UnityEngine.UI.Button>().enabled = false;
	}
	public virtual void  srubit (){
	Application.LoadLevel ("srub");
	}
}
