/*
 * Moves the object with w, a, s and d at 50 units per second along y and 40 along x while
 * PrisonDialog.dialog is false. The pickups of those names set machado and corda, and final4
 * checks them. Once final4 sets barquinho, Update reopens PrisonDialog a single time and steps its
 * cont to 3.
 */
using System;
using UnityEngine;

[Serializable]
public class movi4 : MonoBehaviour
{
	public float velocidadeFrente;
	public float velocidadeCima;
	public float velocidadeLado;
	[NonSerialized]
    public static bool machado;
    [NonSerialized]
	public static bool corda;
	public bool test;

	public void Start()
	{
		machado = false;
		corda = false;
		test = false;
	}

	public void Update()
	{
        if (final4.barquinho && test == false)
        {
            // test stops this from repeating on every frame while barquinho stays true.
            test = true;
            PrisonDialog.camtest = true;
            PrisonDialog.dialog = true;
            PrisonDialog.cont = PrisonDialog.cont + 1;
            // This uses movem4.anim, which movem4's Start sets in this phase.
            movem4.anim.SetInteger("Direction", 0);
        }

		if (!PrisonDialog.dialog)
		{
			velocidadeCima = 30 * Time.deltaTime;
			velocidadeFrente = 50 * Time.deltaTime;
			velocidadeLado = 40 * Time.deltaTime;
			if (Input.GetKey("w"))
			{
				transform.Translate(0, velocidadeFrente, 0);
			}
			if (Input.GetKey("s"))
			{
				transform.Translate(0, -velocidadeFrente, 0);
			}
			if (Input.GetKey("a"))
			{
				transform.Translate(-velocidadeLado, 0, 0);
			}
			if (Input.GetKey("d"))
			{
				transform.Translate(velocidadeLado, 0, 0);
			}
		}
	}
}
