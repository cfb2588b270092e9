using UnityEngine;

[System.Serializable]
public class pokeball : MonoBehaviour
{
	public int PokeballCount;
	public GameObject PokeballObject;
	/// <summary>
	/// Checked only once at Start, so counts reached later never trigger the reload.
	/// </summary>
	public virtual void  Start (){
		if (PokeballCount >= 5)
		Application.LoadLevel (0);
	}
	public virtual void  Update (){
	}
	/// <summary>
	/// Any trigger entry increments, with no limit or filter.
	/// </summary>
	public virtual void  OnTriggerEnter (){
	PokeballCount ++;
	}
	public virtual void  OnGUI (){
		GUI.color = Color.red;
		GUI.Label (new Rect (10,10,100,20), "ПОКЕБОЛОВ СОБРАНО:");
		GUI.Label (new Rect (10,20,100,20), PokeballCount.ToString ());
	}
}
