/*
 * Counts frames in numupd and shows the count after a fixed label; OpenVkProfile and GPLAY each
 * open a web page.
 */
using System;
using UnityEngine;

[Serializable]
public class finishfin : MonoBehaviour
{
	public int numupd;
	
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		numupd += 1;
	}

	public virtual void OpenVkProfile()
	{
		Application.OpenURL("https://www.vk.com/example_author");
	}

	public virtual void GPLAY()
	{
		Application.OpenURL("https://play.google.com/store/apps/dev?id=YOUR_DEVELOPER_ID");
	}

	public virtual void OnGUI()
	{
		GUI.Label(new Rect(250, 270, 200, 40),"ваши лойсы " + numupd);
	}
}
