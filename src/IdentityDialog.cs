/*
 * Runs a dialog that advances on space. Update raises the static counter cont on each press while
 * camtest holds, and OnGUI draws the line for the current count. While the static dialog flag is
 * set, movement in movem3 and movi3 stops.
 */
using System;
using UnityEngine;

[Serializable]
public class IdentityDialog : MonoBehaviour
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
			GUI.Box(new Rect(30, 500, 750, 50), "Quem sou eu? O que sou eu?", style);
		}
		if (cont == 1 && dialog)
		{
			GUI.Box(new Rect(30, 500, 750, 50), "O que aconteceu antes?", style);
		}
        if (cont == 2 && dialog)
        {
            // Clearing camtest stops the counting, so cont stays at 2 until other code sets both
            // flags again and raises cont to 3.
            camtest = false;
            dialog = false;
        }

        if (cont == 3 && dialog)
        {
            GUI.Box(new Rect(30, 500, 750, 50), "Posso matar minha fome agora...", style);
        }
        if (cont == 4 && dialog)
        {
                camtest = false;
                dialog = false;

                // The object is looked up by name on every OnGUI call while cont is 4 and dialog
                // is still set.
                nuvem = GameObject.Find("asvuve");
                Vector3 posicao = nuvem.transform.position;
                posicao.z = -40.6f;
                nuvem.transform.position = posicao;
        }
	}
}
