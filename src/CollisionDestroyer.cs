/*
 * Any collision with this object destroys the assigned target object rather than this one.
 */
using UnityEngine;


[System.Serializable]
public class CollisionDestroyer : MonoBehaviour
{
	public GameObject TargetObject;
	public virtual void  Start (){
	}
	public virtual void  Update (){
	}
	public virtual void  OnCollisionEnter (){
		Destroy (TargetObject);
	}
}
