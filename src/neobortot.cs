/*
 * Hides two sprites at start, then on a trigger entry plays this object's audio and shows both
 * sprites together, which stay visible afterwards.
 */
using UnityEngine;


[System.Serializable]
public class neobortot : MonoBehaviour
{
	public GameObject scrimmerdj;	
	public GameObject neoborachivaysya;
	public virtual void  Start (){
		scrimmerdj.GetComponent<SpriteRenderer>().enabled = false;
		neoborachivaysya.GetComponent<SpriteRenderer>().enabled = false;
	}
	public virtual void  Update (){
	}
	public virtual void  OnTriggerEnter (){
	GetComponent<AudioSource>().Play();
	scrimmerdj.GetComponent<SpriteRenderer>().enabled = true;
	neoborachivaysya.GetComponent<SpriteRenderer>().enabled = true;
	}
}
