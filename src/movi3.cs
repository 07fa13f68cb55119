/*
 * Moves the object with w, a, s and d at 50 units per second along y and 40 along x while
 * IdentityDialog.dialog is false. Start clears its static pedra, carvao and galho flags and test.
 */
using System;
using UnityEngine;

[Serializable]
public class movi3 : MonoBehaviour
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
		galho = false;
		pedra = false;
		carvao = false;
		test = false;
	}

	public void Update()
	{
		if (!IdentityDialog.dialog)
		{
			velocidadeCima = 30 * Time.deltaTime;
			velocidadeFrente = 50 * Time.deltaTime;
			// These are per-frame distances. At 60 frames per second, 40 times about 0.0167 gives
			// about 0.67 units a frame.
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
