/*
 * On player contact, sets movi2.galho and destroys an object tagged galho.
 */
using System;
using UnityEngine;

[Serializable]
public class galho : MonoBehaviour
{
	public void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player")
		{
			movi2.galho = true;
			Destroy(GameObject.FindWithTag("galho"));
		}
	}
}
