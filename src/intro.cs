/*
 * Start waits five seconds as a coroutine, then loads the scene named 1.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class intro : MonoBehaviour
{
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(5);
		Application.LoadLevel("1");
	}

	public virtual void Update()
	{
	}
}
