/*
 * On player contact, sets movi2.pedra and destroys an object tagged pedra.
 */
using System;
using UnityEngine;

[Serializable]
public class pedra : MonoBehaviour
{
	public void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player")
		{
			movi2.pedra = true;
			Destroy(GameObject.FindWithTag("pedra"));
		}
	}
}
