/*
 * OpenMoreGames opens a web page in the browser through Application.OpenURL.
 */
using System;
using UnityEngine;

[Serializable]
public class mored : MonoBehaviour
{
	public virtual void OpenMoreGames()
	{
		Application.OpenURL("https://play.google.com/store/apps/dev?id=YOUR_DEVELOPER_ID");
	}
}
