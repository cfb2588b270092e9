/*
 * Any collider entering this object's trigger loads the scene named postmodern.
 */
using UnityEngine;


[System.Serializable]
public class PostmodernLevelTrigger : MonoBehaviour
{
	public virtual void  Start (){
	}
	public virtual void  Update (){
	}
	public virtual void OnTriggerEnter (){
	Application.LoadLevel ("postmodern");
	}
}
