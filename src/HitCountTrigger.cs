/*
 * Counts trigger entries in Score and destroys TargetObject one second after each entry.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class HitCountTrigger : MonoBehaviour
{
	public int Score;
	
	public GameObject TargetObject;
	
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator OnTriggerEnter()
	{
		Score += 1;
		// Starting from 0, the second entry reaches 2 and loads build index 0.
		if (Score >= 2)
		{
			Application.LoadLevel(0);
		}
		yield return new WaitForSeconds(1);
		Destroy(TargetObject);
	}
}
