/*
 * Tap handler: plays the touch clip once, shows Rasledovanie and hides RisunokMenu, the inverse of
 * the panel swap made by NGUIRasleD's RIS methods.
 */
using System;

using UnityEngine;

[Serializable]
public class CloseRis : MonoBehaviour
{
	public GameObject Rasledovanie;

	public GameObject RisunokMenu;

	public AudioClip touchSound;

	public AudioSource Sound;

	public virtual void TouchP()
	{
		Sound.GetComponent<AudioSource>().clip = touchSound;
		Sound.GetComponent<AudioSource>().PlayOneShot(touchSound, 1);
		Rasledovanie.SetActive(true);
		RisunokMenu.SetActive(false);
	}

	public virtual void Main()
	{
	}
}
