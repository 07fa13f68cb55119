/*
 * Moves the character along x with a and d at speed units per second and drives the Animator's
 * Direction parameter, only while PrisonDialog.dialog is false. Start keeps the Animator in the
 * static anim, which movi4 also uses.
 */
using System;
using UnityEngine;

[Serializable]
public class movem4 : MonoBehaviour
{
	public float velocidadeFrente;
	public float velocidadeCima;
	public float velocidadeLado;
	public float speed;
	[NonSerialized]
	public static Animator anim;

	public void Start()
	{
		anim = (Animator)GetComponent("Animator");
	}

	public void Update()
	{
		if (!PrisonDialog.dialog)
		{
			velocidadeCima = Time.deltaTime * speed;
			velocidadeFrente = Time.deltaTime * speed;
			velocidadeLado = Time.deltaTime * speed;
			if (Input.GetKey("a"))
			{
				anim.SetInteger("Direction", 5);
				transform.Translate(-velocidadeLado, 0, 0);
			}
			else
			{
				if (Input.GetKeyUp("a"))
				{
					anim.SetInteger("Direction", 0);
				}
			}
			// With a and d both held, this branch runs last, so Direction ends at 4 and the two
			// moves cancel out.
			if (Input.GetKey("d"))
			{
				anim.SetInteger("Direction", 4);
				transform.Translate(velocidadeLado, 0, 0);
			}
			else
			{
				if (Input.GetKeyUp("d"))
				{
					anim.SetInteger("Direction", 0);
				}
			}
			// w and s only change the animation, and nothing here moves along y.
			if (Input.GetKeyDown("w"))
			{
				anim.SetInteger("Direction", 3);
			}
			else
			{
				if (Input.GetKeyUp("w"))
				{
					anim.SetInteger("Direction", 0);
				}
			}
			if (Input.GetKeyDown("s"))
			{
				anim.SetInteger("Direction", 2);
			}
			else
			{
				if (Input.GetKeyUp("s"))
				{
					anim.SetInteger("Direction", 0);
				}
			}
		}
	}
}
