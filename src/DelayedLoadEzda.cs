/*
 * Start waits ten seconds as a coroutine, then loads the scene named ezda.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class DelayedLoadEzda : MonoBehaviour
{
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(10);
		Application.LoadLevel("ezda");
	}

	public virtual void Update()
	{
	}
}
