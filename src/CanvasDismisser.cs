/*
 * OKidoki hides the assigned canvas and switches off the BoxCollider on the second assigned
 * object.
 */
using UnityEngine;


[System.Serializable]
public class CanvasDismisser : MonoBehaviour
{
	public GameObject canvas;
	public GameObject porogeg;
	public virtual void  OKidoki (){
		canvas.GetComponent<Canvas>().enabled = false;
		porogeg.GetComponent<BoxCollider>().enabled = false;
	}
}
