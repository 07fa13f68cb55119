/*
 * Loads LoadPrimeira when the player enters after both ShipMovement flags, set by barco and vela,
 * are true.
 */
using System;
using UnityEngine;

[Serializable]
public class finalfaseUm : MonoBehaviour
{
	public void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player" && ShipMovement.barcoBoolean && ShipMovement.velaBoolean)
		{
			Application.LoadLevel("LoadPrimeira");
		}
	}
}
