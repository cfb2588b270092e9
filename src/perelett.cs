/*
 * Start waits 30 scaled seconds as a coroutine, then loads the scene named naselen.
 */
using UnityEngine;

using System.Collections;

[System.Serializable]
public class perelett : MonoBehaviour
{
	public virtual IEnumerator Start (){
	yield return new WaitForSeconds (30);
	Application.LoadLevel ("naselen");
	}
	public virtual void  Update (){
	}
}
