using System;
using UnityEngine;

[Serializable]
public class final4 : MonoBehaviour
{
	public GameObject TreeObject;
	[NonSerialized]
	public static bool barquinho;

	public void Start()
	{
		barquinho = false;
	}

	/// <summary>
	/// The boat becomes available only when both rope and axe are held.
	/// </summary>
	public void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player" && movi4.corda && movi4.machado)
		{
			barquinho = true;
			TreeObject = GameObject.Find("arvCai");

			// The z of "arvCai" is set to 200 while x and y stay the same.
			int a = 200;
			UnityEngine.Vector3 b = TreeObject.transform.position;
			float g;
			UnityEngine.Vector3 o;
			float p;
			
			b.z = p = a;
			
			UnityEngine.Vector3 q;
			TreeObject.transform.position = (q = b);
            
            // "asvuve" is destroyed before "asvuve2" takes over at z -40.6.
            Destroy(GameObject.Find("asvuve"));
            
            TreeObject = GameObject.Find("asvuve2");

            g = -40.6f;
            o = TreeObject.transform.position;
            float r;
            o.z = r = g;
            UnityEngine.Vector3 s;
            TreeObject.transform.position = (s = o);
		}
	}
}
