/*
 * Loads the Glava3 scene when any collider enters this object's trigger.
 */
using UnityEngine;

[System.Serializable]
public class Glava3LevelTrigger : MonoBehaviour
{
	public virtual void  Start (){
	}
	public virtual void  Update (){
	}
	public virtual void  OnTriggerEnter (){
		Application.LoadLevel ("Glava3");
	}
}
