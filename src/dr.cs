/*
 * When this object starts, it sets FadeInOut.fadeDir to 1 and fadeSpeed to 0.5. After two seconds
 * it destroys both player objects and loads the Load4 scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class dr : MonoBehaviour
{
	public GameObject Player;
	public GameObject PlayerNGUI;
	/// <summary>
	/// Unity runs an IEnumerator Start as a coroutine, so the wait below delays the destroys and
	/// the load.
	/// </summary>
	public virtual IEnumerator Start () {
	FadeInOut.fadeDir=1;
		FadeInOut.fadeSpeed=0.5f;
		yield return new WaitForSeconds(2);
		Destroy(Player);
		Destroy(PlayerNGUI);
		Application.LoadLevel("Load4");
	}
}
