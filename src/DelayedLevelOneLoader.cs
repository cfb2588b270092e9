/*
 * Loads the scene named "1", by name rather than build index, ten seconds after this object
 * starts.
 */
using UnityEngine;

using System.Collections;

[System.Serializable]
public class DelayedLevelOneLoader : MonoBehaviour
{
	public virtual IEnumerator Start (){
		yield return new WaitForSeconds (10);
		Application.LoadLevel ("1");
	}
	public virtual void  Update (){
	}
}
