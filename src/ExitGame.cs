/*
 * Start runs as a coroutine: it sets the shared fade to direction 1 at speed 0.5, waits 1.5
 * seconds, then loads LoadMenu.
 */
using System.Collections;
using System;

using UnityEngine;

using Object = UnityEngine.Object;

[Serializable]
public class ExitGame : MonoBehaviour
{
	public virtual IEnumerator Start()
	{
		FadeInOut.fadeDir = 1;
		FadeInOut.fadeSpeed = 0.5f;
		yield return new WaitForSeconds(1.5f);
		Application.LoadLevel("LoadMenu");
	}

	public virtual void Main()
	{
	}
}
