/*
 * Looks up the tagged Player and NGUI objects, resets ZapR3 and ZapR4 to 0, then fades for 2
 * seconds, destroys both objects and loads the Dead scene.
 */
using System.Collections;
using System;

using UnityEngine;

using Object = UnityEngine.Object;

[Serializable]
public class ExitLevel2 : MonoBehaviour
{
	public GameObject Player;

	public GameObject NGUI;

	public virtual void Start()
	{
		// Overwrites any inspector value and needs an active object with this tag; FindWithTag
		// returns null otherwise, and .gameObject then throws before the keys are reset.
		Player = GameObject.FindWithTag("Player").gameObject;
		NGUI = GameObject.FindWithTag("NGUI").gameObject;
		PlayerPrefs.SetInt("ZapR3", 0);
		PlayerPrefs.SetInt("ZapR4", 0);
		StartCoroutine(Dead());
	}

	public virtual IEnumerator Dead()
	{
		FadeInOut.fadeDir = 1;
		FadeInOut.fadeSpeed = 0.5f;
		yield return new WaitForSeconds(2);
		Object.Destroy(Player);
		Object.Destroy(NGUI);
		Application.LoadLevel("Dead");
	}

	public virtual void Main()
	{
	}
}
