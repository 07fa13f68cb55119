/*
 * Loads the scene LoadQuarta when the player enters this trigger after final4 has set barquinho.
 */
using System;
using UnityEngine;

[Serializable]
public class finalAgoravai : MonoBehaviour
{
	public void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player" && final4.barquinho)
		{
			Application.LoadLevel("LoadQuarta");
		}
	}
}
