/*
 * On player contact, sets movi4.machado, the other flag final4 needs, and destroys an object
 * tagged machado.
 */
using System;
using UnityEngine;

[Serializable]
public class machado : MonoBehaviour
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
			movi4.machado = true;
			Destroy(GameObject.FindWithTag("machado"));
		}
	}
}
