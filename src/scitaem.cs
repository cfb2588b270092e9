/*
 * Holds a public PokeballCount whose default, set in the constructor, is 1.
 */
using UnityEngine;


[System.Serializable]
public class scitaem : MonoBehaviour
{
	public int PokeballCount;
	public scitaem (){
		PokeballCount = 1;
	}
	public virtual void  Start (){
	}
	public virtual void  Update (){
	}
}
