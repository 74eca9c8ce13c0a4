/*
 * On start, sets FadeInOut, then after 2 s destroys both player objects and loads the scene Lite.
 */
using UnityEngine;
using System.Collections;

public class NextLevelLoad2 : MonoBehaviour {

public GameObject Player;
public GameObject PlayerNGUI;
		
  
	// Use this for initialization
	public IEnumerator Start () {
		
		FadeInOut.fadeDir = 1;
		FadeInOut.fadeSpeed = 0.5f;
		yield return new WaitForSeconds(2);
		Destroy(Player);
				Destroy(PlayerNGUI);
		Application.LoadLevel("Lite");
	}
 
   
}
