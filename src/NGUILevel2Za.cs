/*
 * Keeps at most one of four ZamOK objects visible: Start hides all four, and each Zn plays the
 * touch clip, then shows ZamOKn and hides the other three, so after any call exactly one is
 * active.
 */
using System;

using UnityEngine;

[Serializable]
public class NGUILevel2Za : MonoBehaviour
{
	public GameObject ZamOK1;

	public GameObject ZamOK2;

	public GameObject ZamOK3;

	public GameObject ZamOK4;

	public AudioClip touchSound;

	public AudioSource Sound;

	public virtual void Start()
	{
		ZamOK1.SetActive(false);
		ZamOK2.SetActive(false);
		ZamOK3.SetActive(false);
		ZamOK4.SetActive(false);
	}

	public virtual void Z1()
	{
		// PlayOneShot plays touchSound at volume scale 1 without stopping sounds already playing
		// on this source; the clip assignment above it only affects later Play calls.
		Sound.GetComponent<AudioSource>().clip = touchSound;
		Sound.GetComponent<AudioSource>().PlayOneShot(touchSound, 1);
		ZamOK1.SetActive(true);
		ZamOK2.SetActive(false);
		ZamOK3.SetActive(false);
		ZamOK4.SetActive(false);
	}

	public virtual void Z2()
	{
		Sound.GetComponent<AudioSource>().clip = touchSound;
		Sound.GetComponent<AudioSource>().PlayOneShot(touchSound, 1);
		ZamOK1.SetActive(false);
		ZamOK2.SetActive(true);
		ZamOK3.SetActive(false);
		ZamOK4.SetActive(false);
	}

	public virtual void Z3()
	{
		Sound.GetComponent<AudioSource>().clip = touchSound;
		Sound.GetComponent<AudioSource>().PlayOneShot(touchSound, 1);
		ZamOK1.SetActive(false);
		ZamOK2.SetActive(false);
		// Z3 hides ZamOK4 before showing ZamOK3, in a different order from the other methods, but
		// all calls happen in one frame and the end state matches.
		ZamOK4.SetActive(false);
		ZamOK3.SetActive(true);
	}

	public virtual void Z4()
	{
		Sound.GetComponent<AudioSource>().clip = touchSound;
		Sound.GetComponent<AudioSource>().PlayOneShot(touchSound, 1);
		ZamOK1.SetActive(false);
		ZamOK2.SetActive(false);
		ZamOK3.SetActive(false);
		ZamOK4.SetActive(true);
	}

	public virtual void Main()
	{
	}
}
