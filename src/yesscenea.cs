/*
 * Plays this object's audio after 11 seconds, then loads zaDver 14 seconds later, 25 seconds after
 * Start in total.
 */
using UnityEngine;

using System.Collections;

[System.Serializable]
public class yesscenea : MonoBehaviour
{
	public virtual IEnumerator Start (){
		yield return new WaitForSeconds (11);
		GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds (14);
		Application.LoadLevel ("zaDver");
	}
	public virtual void  Update (){
	}
}
