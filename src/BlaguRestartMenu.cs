/*
 * LoadBlaguLevel loads the scene named KBlagu; Start and Update do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class BlaguRestartMenu : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void LoadBlaguLevel()
	{
		Application.LoadLevel("KBlagu");
	}
}
