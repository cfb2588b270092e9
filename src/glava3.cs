/*
 * Start runs as a coroutine and loads scene Jertv ten seconds after the object starts.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class glava3 : MonoBehaviour
{
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(10);
		Application.LoadLevel("Jertv");
	}

	public virtual void Update()
	{
	}
}
