/*
 * Moves the object with w, a, s and d while IntroDialog.dialog is false, at 50 units per second
 * along y and 40 along x. barco and vela set its static flags barcoBoolean and velaBoolean,
 * finalfaseUm reads them, and Start clears them.
 */
using System;
using UnityEngine;

[Serializable]
public class ShipMovement : MonoBehaviour
{
	public float velocidadeFrente;
	public float velocidadeCima;
	public float velocidadeLado;
	[NonSerialized]
    public static bool barcoBoolean;
    [NonSerialized]
	public static bool velaBoolean;
	public GameObject nuvem;

	public void Start()
	{
		barcoBoolean = false;
		velaBoolean = false;
	}

	public void Update()
	{
		// Once both flags are set, asvuve is found by name and put at z -40.6 on every frame from
		// then on.
		if (barcoBoolean && velaBoolean)
		{
			nuvem = GameObject.Find("asvuve");
			Vector3 posicao = nuvem.transform.position;
			posicao.z = -40.6f;
			nuvem.transform.position = posicao;
		}
        if (!IntroDialog.dialog)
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
