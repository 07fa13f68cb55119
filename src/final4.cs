/*
 * When the player enters with both movi4.corda and movi4.machado set, sets the static barquinho
 * flag, which movi4 and finalAgoravai read. It then moves arvCai back to z 200, destroys asvuve
 * and brings asvuve2 to z -40.6.
 */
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

	public void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player" && movi4.corda && movi4.machado)
		{
			barquinho = true;
			TreeObject = GameObject.Find("arvCai");

			Vector3 posicaoArvore = TreeObject.transform.position;
			posicaoArvore.z = 200;
			TreeObject.transform.position = posicaoArvore;
            
            Destroy(GameObject.Find("asvuve"));
            
            TreeObject = GameObject.Find("asvuve2");

            Vector3 posicaoNuvem = TreeObject.transform.position;
            posicaoNuvem.z = -40.6f;
            TreeObject.transform.position = posicaoNuvem;
		}
	}
}
