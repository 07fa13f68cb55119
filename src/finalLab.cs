/*
 * Loads the scene LoadTerceira whenever an object tagged Player enters this trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class finalLab : MonoBehaviour
{
	public void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player")
		{
			Application.LoadLevel("LoadTerceira");
		}
	}
}
