/*
 * Start launches a coroutine that, while blooping stays true, picks a random gray, fades the main
 * camera's background toward it, then picks again.
 */
using System;
using UnityEngine;

[Serializable]
public class colorZoomCam : MonoBehaviour
{
	public Color bgColor;
	public bool blooping;
	public int nColor;

    public colorZoomCam()
    {
        blooping = true;
    }

	public void Start()
	{
		nColor = 4;
		StartCoroutine(bgColorShifter());
	}

	public System.Collections.IEnumerator bgColorShifter()
	{
		while (blooping)
		{
			// A shade in percent; from 80 on, the last shade is kept.
			nColor = (int)(UnityEngine.Random.value * 100);
			Debug.Log(nColor);
			if (!(nColor >= 80))
			{
				// For example, an nColor of 42 gives r, g and b of 0.42.
				bgColor.r = nColor / 100f;
				bgColor.g = nColor / 100f;
				bgColor.b = nColor / 100f;
				bgColor.a = 5;
			}
			float t = 0;
			// Each fade starts from the color the camera shows now, not from the previous target.
			Color currentColor = Camera.main.backgroundColor;
			while (t < 1)
			{
				Camera.main.backgroundColor = Color.Lerp(currentColor, bgColor, t);
				yield return null;
				// t grows by 0.3 per second, so one fade takes about 3.3 seconds whatever the
				// frame rate.
				t += Time.deltaTime * 0.3f;
			}
		}
	}
}
