/*
 * Draws a red label that counts frames.
 */
using System;
using UnityEngine;

[Serializable]
public class LikeCounterDisplay : MonoBehaviour
{
	public int Gcore;
	
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Runs once per frame, so starting from 0 the label reads LIKE60 after 60 frames.
		Gcore += 1;
	}

	public virtual void OnGUI()
	{
		GUI.color = Color.red;
		GUI.Label(new Rect(10, 10, 100, 100), "LIKE" + Gcore);
	}
}
