/*
 * At start, disables the first assigned camera and enables the second, which makes the second
 * camera the active view.
 */
using UnityEngine;


[System.Serializable]
public class playergl1scrpt : MonoBehaviour
{
	public GameObject FirstCamera;
	public GameObject SecondCamera;
	public virtual void  Start (){
		FirstCamera.GetComponent<Camera>().enabled = false;
		SecondCamera.GetComponent<Camera>().enabled = true;
	}
	public virtual void  Update (){
	}
}
