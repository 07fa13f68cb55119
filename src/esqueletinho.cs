/*
 * Plays SoundClip on this object's AudioSource the first time the player enters its trigger.
 * tocou, cleared in Start, blocks any repeat.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class esqueletinho : MonoBehaviour
{
	public AudioClip SoundClip;
	public object tocou;

	public void Start()
	{
		tocou = false;
	}

	public void Update()
	{
	}

	public void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player" && RuntimeServices.EqualityOperator(tocou, false))
		{
			tocou = true;
			audio.clip = SoundClip;
			audio.Play();
		}
	}
}
