/*
 * Drives one screen from two sets of buttons. Start hides all six Zapiska objects and ZamOK1 and
 * ZamOK2, and leaves ZamOK3 as it is set in the scene. Z1 to Z3 each show one ZamOK and hide the
 * other two; Z3 also shows each Zapiska whose ZapR key is 1, and the ExLevel and ExitLevel scripts
 * reset those keys to 0. Each RISn shows only Risunokn and swaps RisunokMenu in for Rasledovanie,
 * which CloseRis.TouchP swaps back.
 */
using System;

using UnityEngine;

[Serializable]
public class NGUIRasleD : MonoBehaviour
{
	public GameObject ZamOK1;

	public GameObject ZamOK2;

	public GameObject ZamOK3;

	public GameObject Zapiska1;

	public GameObject Zapiska2;

	public GameObject Zapiska3;

	public GameObject Zapiska4;

	public GameObject Zapiska5;

	public GameObject Zapiska6;

	/// <summary>
	/// touchSound is played by Z1 to Z3, and touchSound1 by RIS1 to RIS6.
	/// </summary>
	public AudioClip touchSound;

	public AudioClip touchSound1;

	public AudioSource Sound;

	/// <summary>
	/// Only one of Rasledovanie and RisunokMenu is meant to be active: each RIS method shows
	/// RisunokMenu and hides this one.
	/// </summary>
	public GameObject Rasledovanie;

	public GameObject RisunokMenu;

	public GameObject Risunok1;

	public GameObject Risunok2;

	public GameObject Risunok3;

	public GameObject Risunok4;

	public GameObject Risunok5;

	public GameObject Risunok6;

	public virtual void Start()
	{
		// After this, Zapiska objects only become active through Z3, and nothing in this class
		// hides them again.
		Zapiska6.SetActive(false);
		Zapiska5.SetActive(false);
		Zapiska4.SetActive(false);
		Zapiska3.SetActive(false);
		Zapiska2.SetActive(false);
		Zapiska1.SetActive(false);
		ZamOK1.SetActive(false);
		ZamOK2.SetActive(false);
	}

	public virtual void Z1()
	{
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
		ZamOK2.SetActive(true);
		ZamOK1.SetActive(false);
		ZamOK3.SetActive(false);
	}

	public virtual void Z3()
	{
		Sound.GetComponent<AudioSource>().clip = touchSound;
		Sound.GetComponent<AudioSource>().PlayOneShot(touchSound, 1);
		ZamOK3.SetActive(true);
		ZamOK1.SetActive(false);
		ZamOK2.SetActive(false);
		// Each check can only show a Zapiska and never hides one. A key that was never written
		// reads 0 from GetInt, so it counts as unset. Example: with ZapR1 = 1 and ZapR5 = 0, Z3
		// shows Zapiska1 and leaves Zapiska5 as it was, and a Zapiska already shown stays visible
		// even after its key is reset to 0.
		if (PlayerPrefs.GetInt("ZapR1") == 1)
		{
			Zapiska1.SetActive(true);
		}
		if (PlayerPrefs.GetInt("ZapR2") == 1)
		{
			Zapiska2.SetActive(true);
		}
		if (PlayerPrefs.GetInt("ZapR3") == 1)
		{
			Zapiska3.SetActive(true);
		}
		if (PlayerPrefs.GetInt("ZapR4") == 1)
		{
			Zapiska4.SetActive(true);
		}
		if (PlayerPrefs.GetInt("ZapR5") == 1)
		{
			Zapiska5.SetActive(true);
		}
		if (PlayerPrefs.GetInt("ZapR6") == 1)
		{
			Zapiska6.SetActive(true);
		}
	}

	/// <summary>
	/// Shows Risunok1 alone among the six and replaces Rasledovanie with RisunokMenu; RIS2 to RIS6
	/// do the same for their own index. CloseRis.TouchP restores the panels but leaves the chosen
	/// Risunok active, and the next RIS call hides it.
	/// </summary>
	public virtual void RIS1()
	{
		// PlayOneShot plays touchSound1 without cutting off other sounds on this source; the clip
		// assignment only changes what a plain Play would use.
		Sound.GetComponent<AudioSource>().clip = touchSound1;
		Sound.GetComponent<AudioSource>().PlayOneShot(touchSound1, 1);
		Risunok1.SetActive(true);
		Risunok2.SetActive(false);
		Risunok3.SetActive(false);
		Risunok4.SetActive(false);
		Risunok5.SetActive(false);
		Risunok6.SetActive(false);
		RisunokMenu.SetActive(true);
		Rasledovanie.SetActive(false);
	}

	/// <summary>
	/// Same as RIS1, but Risunok2 is the one left active.
	/// </summary>
	public virtual void RIS2()
	{
		Sound.GetComponent<AudioSource>().clip = touchSound1;
		Sound.GetComponent<AudioSource>().PlayOneShot(touchSound1, 1);
		Risunok1.SetActive(false);
		Risunok2.SetActive(true);
		Risunok3.SetActive(false);
		Risunok4.SetActive(false);
		Risunok5.SetActive(false);
		Risunok6.SetActive(false);
		RisunokMenu.SetActive(true);
		Rasledovanie.SetActive(false);
	}

	public virtual void RIS3()
	{
		Sound.GetComponent<AudioSource>().clip = touchSound1;
		Sound.GetComponent<AudioSource>().PlayOneShot(touchSound1, 1);
		Risunok1.SetActive(false);
		Risunok2.SetActive(false);
		Risunok3.SetActive(true);
		Risunok4.SetActive(false);
		Risunok5.SetActive(false);
		Risunok6.SetActive(false);
		RisunokMenu.SetActive(true);
		Rasledovanie.SetActive(false);
	}

	public virtual void RIS4()
	{
		Sound.GetComponent<AudioSource>().clip = touchSound1;
		Sound.GetComponent<AudioSource>().PlayOneShot(touchSound1, 1);
		Risunok1.SetActive(false);
		Risunok2.SetActive(false);
		Risunok3.SetActive(false);
		Risunok4.SetActive(true);
		Risunok5.SetActive(false);
		Risunok6.SetActive(false);
		RisunokMenu.SetActive(true);
		Rasledovanie.SetActive(false);
	}

	public virtual void RIS5()
	{
		Sound.GetComponent<AudioSource>().clip = touchSound1;
		Sound.GetComponent<AudioSource>().PlayOneShot(touchSound1, 1);
		Risunok1.SetActive(false);
		Risunok2.SetActive(false);
		Risunok3.SetActive(false);
		Risunok4.SetActive(false);
		Risunok5.SetActive(true);
		Risunok6.SetActive(false);
		RisunokMenu.SetActive(true);
		Rasledovanie.SetActive(false);
	}

	public virtual void RIS6()
	{
		Sound.GetComponent<AudioSource>().clip = touchSound1;
		Sound.GetComponent<AudioSource>().PlayOneShot(touchSound1, 1);
		Risunok1.SetActive(false);
		Risunok2.SetActive(false);
		Risunok3.SetActive(false);
		Risunok4.SetActive(false);
		Risunok5.SetActive(false);
		Risunok6.SetActive(true);
		RisunokMenu.SetActive(true);
		Rasledovanie.SetActive(false);
	}

	public virtual void Main()
	{
	}
}
