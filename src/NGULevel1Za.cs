/*
 * Keeps at most one of three ZamOK objects visible: Start hides all three, and each Zn plays the
 * touch clip, then shows ZamOKn and hides the other two. The pattern is the same as NGUILevel2Za
 * with one object fewer.
 */
using System;

using UnityEngine;

[Serializable]
public class NGULevel1Za : MonoBehaviour
{
	public GameObject ZamOK1;

	public GameObject ZamOK2;

	public GameObject ZamOK3;

	public AudioClip touchSound;

	public AudioSource Sound;

	public virtual void Start()
	{
		ZamOK1.SetActive(false);
		ZamOK2.SetActive(false);
		ZamOK3.SetActive(false);
	}

	public virtual void Z1()
	{
		// PlayOneShot plays touchSound at volume scale 1 on top of anything already playing;
		// assigning clip first has no effect on this call.
		Sound.GetComponent<AudioSource>().clip = touchSound;
		Sound.GetComponent<AudioSource>().PlayOneShot(touchSound, 1);
		ZamOK1.SetActive(true);
		ZamOK2.SetActive(false);
		ZamOK3.SetActive(false);
	}

	public virtual void Z2()
	{
		Sound.GetComponent<AudioSource>().clip = touchSound;
		Sound.GetComponent<AudioSource>().PlayOneShot(touchSound, 1);
		ZamOK1.SetActive(false);
		ZamOK2.SetActive(true);
		ZamOK3.SetActive(false);
	}

	public virtual void Z3()
	{
		Sound.GetComponent<AudioSource>().clip = touchSound;
		Sound.GetComponent<AudioSource>().PlayOneShot(touchSound, 1);
		ZamOK1.SetActive(false);
		ZamOK2.SetActive(false);
		// After any Z call exactly one ZamOK is active, so a maintainer adding ZamOK4 must hide it
		// in every method and in Start.
		ZamOK3.SetActive(true);
	}

	public virtual void Main()
	{
	}
}
