/*
 * When the player enters this trigger, sets ShipMovement.barcoBoolean and destroys the first
 * object found with tag barco.
 */
using System;
using UnityEngine;

[Serializable]
public class barco : MonoBehaviour
{
	public void Start()
	{
	}

	public void Update()
	{
	}

	public void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player")
		{
			ShipMovement.barcoBoolean = true;
			Destroy(GameObject.FindWithTag("barco"));
		}
	}
}
