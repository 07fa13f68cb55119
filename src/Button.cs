/*
 * After a mouse release on this object and a 0.35-second wait, loads the scene named in
 * levelToLoad; when QuitButton is set, it opens a web page first.
 */
using System;
using UnityEngine;

[Serializable]
public class Button : MonoBehaviour
{
	public string levelToLoad;
	public bool QuitButton;

	public System.Collections.IEnumerator OnMouseUp()
	{
		yield return new WaitForSeconds(0.35f);
		if (QuitButton)
		{
			Application.OpenURL("http://project-site.example/");
			Application.LoadLevel(levelToLoad);
		}
		else
		{
			Application.LoadLevel(levelToLoad);
		}
	}
}
