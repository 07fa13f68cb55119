/*
 * Tints this object's material gray while the mouse pointer is over it and white when it leaves.
 */
using System;
using UnityEngine;

[Serializable]
public class CursorHighlight : MonoBehaviour
{
	public void OnMouseEnter()
	{
		renderer.material.color = Color.gray;
	}

	public void OnMouseExit()
	{
		renderer.material.color = Color.white;
	}
}
