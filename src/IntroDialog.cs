/*
 * Runs the opening dialog. Each space press raises the static cont while camtest holds, and OnGUI
 * draws the line for that count. While the static dialog flag is set, Movem and ShipMovement do
 * not move.
 */
using System;
using UnityEngine;

[Serializable]
public class IntroDialog : MonoBehaviour
{
	public GameObject parc;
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
		parc = GameObject.Find("Main Camera");
		camtest = true;
        dialog = true;
	}

	public void Update()
	{
		if (camtest && Input.GetKeyDown("space"))
		{
			cont++;
		}
	}

	public void OnGUI()
	{
		if (cont == 0 && dialog)
        {
            GUI.Box(new Rect(30, 500, 750, 50), "Onde estou?", style);
        }
        if (cont == 1 && dialog)
        {
            GUI.Box(new Rect(30, 500, 750, 50), "Como... cheguei aqui?", style);
        }
        if (cont == 2 && dialog)
        {
            // At 2 both flags clear. falaBarco later sets them again and raises cont to 3 for the
            // second line.
            camtest = false;
            dialog = false;
        }

        if (cont == 3 && dialog)
        {
            GUI.Box(new Rect(30, 500, 750, 50), "Posso usar isso como abrigo...", style);
        }
        if (cont == 4 && dialog)
        {
            camtest = false;
            dialog = false;
        }
	}
}
