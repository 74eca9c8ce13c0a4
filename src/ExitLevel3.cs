/*
 * Looks up the tagged Player and NGUI objects, then fades for 2 seconds, destroys both and loads
 * the Dead scene. Unlike the other ExitLevel scripts, it resets no ZapR key.
 */
using System.Collections;
using System;

using UnityEngine;

using Object = UnityEngine.Object;

[Serializable]
public class ExitLevel3 : MonoBehaviour
{
	public GameObject Player;

	public GameObject NGUI;

	public virtual void Start()
	{
		// Needs active objects tagged Player and NGUI; FindWithTag returns null otherwise, and
		// .gameObject then throws, so Dead never starts.
		Player = GameObject.FindWithTag("Player").gameObject;
		NGUI = GameObject.FindWithTag("NGUI").gameObject;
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
