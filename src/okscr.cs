/*
 * OnOkButton removes the assigned text object and the OK button object from the scene.
 */
using UnityEngine;


[System.Serializable]
public class okscr : MonoBehaviour
{
	public GameObject txtok;
	public GameObject  OkButton;
	public virtual void  Start (){
	}
	public virtual void  Update (){
	}
	public virtual void  OnOkButton (){
	Destroy (txtok);
	Destroy (OkButton);
	}
}
