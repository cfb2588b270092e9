/*
 * Ten scaled seconds after this object starts, the Start coroutine loads the vstr scene.
 */
using UnityEngine;

using System.Collections;

[System.Serializable]
public class posledniepokatushkishlushki : MonoBehaviour
{
	public virtual IEnumerator Start (){
		yield return new WaitForSeconds (10);
		Application.LoadLevel ("vstr");
	}
	public virtual void  Update (){
	}
}
