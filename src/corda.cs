/*
 * On player contact, sets movi4.corda, one of the two flags final4 needs, and destroys an object
 * tagged corda.
 */
using System;
using UnityEngine;

[Serializable]
public class corda : MonoBehaviour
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
			movi4.corda = true;
			Destroy(GameObject.FindWithTag("corda"));
		}
	}
}
