/*
 * On player contact, sets ShipMovement.velaBoolean and destroys an object tagged vela.
 */
using System;
using UnityEngine;

[Serializable]
public class vela : MonoBehaviour
{
	public void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player")
		{
			ShipMovement.velaBoolean = true;
			Destroy(GameObject.FindWithTag("vela"));
		}
	}
}
