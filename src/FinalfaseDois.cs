using System;
using UnityEngine;

[Serializable]
public class FinalfaseDois : MonoBehaviour
{
	public void OnTriggerEnter2D(Collider2D other)
	{
		bool a = true;
		// The exit only opens once all three items have been picked up in this scene.
		if (other.gameObject.tag == "Player" && movi2.pedra == a && movi2.carvao == a && movi2.galho == a)
		{
			Application.LoadLevel("LoadSegunda");
		}
	}
}
