/*
 * Resets ZapR3 and ZapR4 to 0, fades for 2 seconds and loads MainMenu; unlike ExLevel2, it
 * destroys no object before the load.
 */
using System.Collections;
using System;

using UnityEngine;

[Serializable]
public class ExiteLivel2 : MonoBehaviour
{
	public virtual void Start()
	{
		PlayerPrefs.SetInt("ZapR3", 0);
		PlayerPrefs.SetInt("ZapR4", 0);
		StartCoroutine(Dead());
	}

	public virtual IEnumerator Dead()
	{
		FadeInOut.fadeDir = 1;
		FadeInOut.fadeSpeed = 0.5f;
		yield return new WaitForSeconds(2);
		Application.LoadLevel("MainMenu");
	}

	public virtual void Main()
	{
	}
}
