/*
 * Runs a dialog that advances on space. Update raises the static cont on each press while camtest
 * holds, and OnGUI draws the line for that count. While the static dialog flag is set, movement in
 * movem4 and movi4 stops.
 */
using System;
using UnityEngine;

[Serializable]
public class PrisonDialog : MonoBehaviour
{
	public GameObject parc;
	public GameObject TreeObject;
	[NonSerialized]
    public static bool camtest = true;
    [NonSerialized]
    public static bool dialog;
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
			GUI.Box(new Rect(30, 500, 750, 50), "De novo. Preso. De novo.", style);
		}
		if (cont == 1 && dialog)
		{
			GUI.Box(new Rect(30, 500, 750, 50), "Liberdade... não! Cárcere! De novo e de novo", style);
		}
        if (cont == 2 && dialog)
        {
            // At 2 both flags clear and cont stops rising. Once final4 sets barquinho, movi4 sets
            // them again and raises cont to 3.
            camtest = false;
            dialog = false;
        }

        if (cont == 3 && dialog)
        {
            GUI.Box(new Rect(30, 500, 750, 50), "E mais mil vezes tentaria se necessário fosse...", style);
        }
        if (cont == 4 && dialog)
        {
            GUI.Box(new Rect(30, 500, 750, 50), "Pois mais mil vezes teria ganho a oportunidade de tentar novamente...", style);
        }
        if (cont == 5 && dialog)
        {
            GUI.Box(new Rect(30, 500, 750, 50), "Liberdade. Fuga. Mais uma vez...", style);
        }
        if (cont == 6 && dialog)
        {
                // After the three closing lines, the dialog closes again, and asvuve2 is placed at
                // z -40.6, the same depth final4 gives it.
                camtest = false;
                dialog = false;

                // TreeObject is replaced by the object found by name on each OnGUI call at cont 6
                // while dialog is still set.
                TreeObject = GameObject.Find("asvuve2");
                Vector3 posicao = TreeObject.transform.position;
                posicao.z = -40.6f;
                TreeObject.transform.position = posicao;
        }
	}
}
