/*
 * Its one public method loads the scene named vstr, and the class needs no other setup or state.
 */
using UnityEngine;


[System.Serializable]
public class RestartToVstr : MonoBehaviour
{
	public virtual void  Start (){
	}
	public virtual void  Update (){
	}
	public virtual void  restartniggi (){
		Application.LoadLevel ("vstr");
	}
}
