/*
 * Counts trigger entries, draws the count in red in every GUI pass, and loads build index 0 once
 * the count reaches five.
 */
using UnityEngine;

[System.Serializable]
public class pokeball : MonoBehaviour
{
	public int PokeballCount;
	public GameObject PokeballObject;
	public virtual void  Start (){
	}
	public virtual void  Update (){
		// The check uses >=, so a count of five or more that is set in the Inspector also loads
		// the scene at once.
		if (PokeballCount >= 5)
		Application.LoadLevel (0);
	}
	public virtual void  OnTriggerEnter (){
	PokeballCount ++;
	}
	public virtual void  OnGUI (){
		GUI.color = Color.red;
		GUI.Label (new Rect (10,10,100,20), "ПОКЕБОЛОВ СОБРАНО:");
		GUI.Label (new Rect (10,20,100,20), PokeballCount.ToString ());
	}
}
