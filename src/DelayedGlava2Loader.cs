/*
 * Start runs as a coroutine that loads the scene named Glava2 after 20 seconds of scaled time.
 */
using UnityEngine;

using System.Collections;

[System.Serializable]
public class DelayedGlava2Loader : MonoBehaviour
{
	public virtual IEnumerator Start (){
		yield return new WaitForSeconds (20);
		Application.LoadLevel ("Glava2");
	}
	public virtual void  Update (){
	}
}
