/*
 * Looks up the tagged Player and NGUI objects, resets ZapR1 and ZapR2 to 0, then fades for 3
 * seconds, destroys both objects and loads the Dead scene.
 */
using System.Collections;
using System;

using UnityEngine;

using Object = UnityEngine.Object;

[Serializable]
public class ExitLevel1 : MonoBehaviour
{
	public GameObject Player;

	public GameObject NGUI;

	public virtual void Start()
	{
		// Overwrites any inspector value and needs an active object with this tag; FindWithTag
		// returns null otherwise, and .gameObject then throws before the keys are reset.
		Player = GameObject.FindWithTag("Player").gameObject;
		NGUI = GameObject.FindWithTag("NGUI").gameObject;
		PlayerPrefs.SetInt("ZapR1", 0);
		PlayerPrefs.SetInt("ZapR2", 0);
		StartCoroutine(Dead());
	}

	public virtual IEnumerator Dead()
	{
		FadeInOut.fadeDir = 1;
		FadeInOut.fadeSpeed = 0.5f;
		yield return new WaitForSeconds(3);
		Object.Destroy(Player);
		Object.Destroy(NGUI);
		Application.LoadLevel("Dead");
	}

	public virtual void Main()
	{
	}
}
