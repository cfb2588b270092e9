/*
 * Draws Score as a red label near the top left on every GUI pass.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreDisplay : MonoBehaviour
{
	public GameObject Enemy1;
	
	public GameObject Enemy2;
	
	public GameObject Enemy3;
	
	public int Score;
	
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		GUI.color = Color.red;
		// Adding the int to an empty string turns it into text.
		GUI.Label(new Rect(10, 20, 100, 20), string.Empty + Score);
	}
}
