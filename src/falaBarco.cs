/*
 * On the first player contact only, reopens IntroDialog, raises its cont by one from 2 to 3, and
 * sets Movem's Direction back to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class falaBarco : MonoBehaviour
{
	public bool test;

	public void Start()
	{
		test = false;
	}

	public void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player" && test == false)
		{
			test = true;
			IntroDialog.camtest = true;
			IntroDialog.dialog = true;
			IntroDialog.cont = IntroDialog.cont + 1;
			Movem.anim.SetInteger("Direction", 0);
		}
	}
}
