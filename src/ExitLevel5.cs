/*
 * Resets ZapR6 to 0, looks up the tagged Player and NGUI objects, then fades for 2.5 seconds,
 * destroys both and loads the Dead scene.
 */
using System.Collections;
using System;

using UnityEngine;

using Object = UnityEngine.Object;

[Serializable]
public class ExitLevel5 : MonoBehaviour
{
	public GameObject Player;

	public GameObject NGUI;

	public virtual void Start()
	{
		// The key is reset before the tag lookups, so it is already 0 even if a missing Player or
		// NGUI tag makes .gameObject throw and Dead never starts.
		PlayerPrefs.SetInt("ZapR6", 0);
		Player = GameObject.FindWithTag("Player").gameObject;
		NGUI = GameObject.FindWithTag("NGUI").gameObject;
		StartCoroutine(Dead());
	}

	public virtual IEnumerator Dead()
	{
		FadeInOut.fadeDir = 1;
		FadeInOut.fadeSpeed = 0.5f;
		yield return new WaitForSeconds(2.5f);
		Object.Destroy(Player);
		Object.Destroy(NGUI);
		Application.LoadLevel("Dead");
	}

	public virtual void Main()
	{
	}
}
