/*
 * On player contact, sets movi2.carvao and destroys an object tagged carvao.
 */
using System;
using UnityEngine;

[Serializable]
public class carvao : MonoBehaviour
{
	public void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player")
		{
			movi2.carvao = true;
			Destroy(GameObject.FindWithTag("carvao"));
		}
	}
}
