/*
 * Runs a dialog that advances on space. Update raises the static cont on each press while camtest
 * holds, and OnGUI draws the line for that count. While the static dialog flag is set, movement in
 * movem2 and movi2 stops.
 */
using System;
using UnityEngine;

[Serializable]
public class WakeUpDialog : MonoBehaviour
{
	public GameObject parc;
	[NonSerialized]
    public static bool camtest = true;
    [NonSerialized]
    public static bool dialog;
    public GameObject nuvem;
    [NonSerialized]
	public static int cont;
    public GUIStyle style;

	public void Start()
	{
		cont = 0;
        camtest = true;
		parc = GameObject.Find("Main Camera");
        dialog = true;
	}

	public void Update()
	{
		if (camtest && Input.GetKeyDown("space"))
		{
			cont = cont + 1;
		}
	}

	public void OnGUI()
	{
		if (cont == 0 && dialog)
		{
			GUI.Box(new Rect(30, 500, 750, 50), "O que? O que aconteceu ?", style);
		}
		if (cont == 1 && dialog)
		{
			GUI.Box(new Rect(30, 500, 750, 50), "O que será de mim? Eu consigo escapar ?", style);
		}
        if (cont == 2 && dialog)
        {
            // At 2 both flags clear. Once pedra, carvao and galho are all set, movi2 sets the
            // flags again and raises cont to 3.
            camtest = false;
            dialog = false;
        }

        if (cont == 3 && dialog)
        {
            GUI.Box(new Rect(30, 500, 750, 50), "Posso dormir aquecido agora...", style);
        }
        if (cont == 4 && dialog)
        {
                // The second close also moves asvuve, found by name on each call, to z -40.6.
                camtest = false;
                dialog = false;

                nuvem = GameObject.Find("asvuve");
                Vector3 posicao = nuvem.transform.position;
                posicao.z = -40.6f;
                nuvem.transform.position = posicao;
        }
	}
}
