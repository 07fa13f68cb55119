using System;
using UnityEngine;

[Serializable]
public class finalAgoravai : MonoBehaviour
{
	public void OnTriggerEnter2D(Collider2D other)
	{
		bool a = true;
		// The exit needs barquinho, which final4 sets.
		if (other.gameObject.tag == "Player" && final4.barquinho == a)
		{
			Application.LoadLevel("LoadQuarta");
		}
	}
}
