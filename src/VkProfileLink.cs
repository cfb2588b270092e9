/*
 * OpenVkProfile asks Unity to open a fixed VK profile address through the platform's URL handler.
 */
using UnityEngine;

[System.Serializable]
public class VkProfileLink : MonoBehaviour
{
	public virtual void  OpenVkProfile (){
		Application.OpenURL ("https://www.vk.com/example.author");
	}
}
