/*
 * Plays the level intro. Start launches Anim and StartPlay together, and both write the shared
 * FadeInOut static fields. After 22.5 s, control passes from the intro cameras to the player and
 * the first quest.
 */
using UnityEngine;
using System.Collections;

public class LevelIntroStart : MonoBehaviour {

public GameObject PlayerOBJ;
public GameObject PlayerNGUI;
		
public GameObject StartCamera;
public GameObject NGUICamera;
public AnimationClip CAMRUN;

public GameObject BLACK;

public GameObject Qest1;

// Use this for initialization
public void Start () {
	
		StartCoroutine(Anim());
		// Both coroutines start in the same frame, so StartPlay's 21 s wait counts from Start.
		// Anim's last write lands at 6.5 s (3.5 + 0.5 + 2 + 0.5), well before StartPlay touches
		// FadeInOut.
		StartCoroutine(StartPlay());
	}
		
public IEnumerator Anim() {

	yield return new WaitForSeconds(3.5f);
	

	FadeInOut.fadeDir = 1;
	FadeInOut.fadeSpeed = 0.5f;
	yield return new WaitForSeconds(0.5f);
	
	StartCamera.GetComponent<Animation>().clip = CAMRUN;
	StartCamera.GetComponent<Animation>().Play();
	
	BLACK.SetActive(false);
	FadeInOut.fadeDir = -1;
	FadeInOut.fadeSpeed = 0.5f;
	yield return new WaitForSeconds(2);
	
	FadeInOut.fadeDir = 1;
	FadeInOut.fadeSpeed = 0.5f;
	yield return new WaitForSeconds(0.5f);
	FadeInOut.fadeDir = -1;
	FadeInOut.fadeSpeed = 0.5f;
}	
		


public IEnumerator StartPlay () {
	yield return new WaitForSeconds(21);
	FadeInOut.fadeDir = 1;
	FadeInOut.fadeSpeed = 0.5f;
	yield return new WaitForSeconds(1.5f);
	
	NGUICamera.SetActive(false);
	PlayerOBJ.SetActive(true);
	PlayerNGUI.SetActive(true);
	Qest1.SetActive(true);
	StartCamera.SetActive(false);
}
		
}
