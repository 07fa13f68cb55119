/*
 * Loads the scene LoadSegunda when the player enters this trigger, but only once all three movi2
 * flags are set.
 */
using System;
using UnityEngine;

[Serializable]
public class FinalfaseDois : MonoBehaviour
{
	public void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player" && movi2.pedra && movi2.carvao && movi2.galho)
		{
			Application.LoadLevel("LoadSegunda");
		}
	}
}
