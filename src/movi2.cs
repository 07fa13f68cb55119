/*
 * Moves the object with w, a, s and d at 50 units per second along y and 40 along x while
 * WakeUpDialog.dialog is false. The pickups pedra, carvao and galho set the static flags of those
 * names. Once all three are true, Update reopens the dialog at its third line.
 */
using System;
using UnityEngine;

[Serializable]
public class movi2 : MonoBehaviour
{
	public float velocidadeFrente;
	public float velocidadeCima;
	public float velocidadeLado;
	[NonSerialized]
    public static bool pedra;
    [NonSerialized]
    public static bool carvao;
    [NonSerialized]
	public static bool galho;
	public bool test;

	public void Start()
	{
		pedra = false;
		carvao = false;
		galho = false;
		test = false;
	}

	public void Update()
	{
		if (pedra && carvao && galho && test == false)
		{
			// test keeps this block to a single run. Without it, cont would rise on every frame.
			test = true;
			WakeUpDialog.camtest = true;
			WakeUpDialog.dialog = true;
			WakeUpDialog.cont = WakeUpDialog.cont + 1;
			// This uses movem2.anim, which movem2's Start sets in this phase.
			movem2.anim.SetInteger("Direction", 0);
		}
		if (!WakeUpDialog.dialog)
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
