/*
 * Handles the camera step of the quest. picap1 hides the camera and its pickup, enables the
 * door-exit pickup and the camera toggle, and disables BlocSwicher. picap2 enables NextLevel,
 * hides the DoorExitPicap that picap1 enabled, and plays the door sound.
 */
using UnityEngine;
using System.Collections;

public class CameraQest : MonoBehaviour {	

	public GameObject Sound;
	
	public AudioClip  SaundClose;
	public AudioClip  SaundDoor;
	
	public GameObject CameraOBJ;
	
		public GameObject CameraPicap;
		
		public GameObject DoorExitPicap;

	public GameObject CameraONOFF;
	public GameObject InsTXT;
	
	public GameObject NextLevel;
	
		public GameObject BlocSwicher;
		
//Порялоская камера при осмотре поподает в функцию	
public IEnumerator picap1() {
				Sound.GetComponent<AudioSource>().clip = SaundClose;
				Sound.GetComponent<AudioSource>().PlayOneShot(SaundClose);
	
				CameraPicap.SetActive(false);
				CameraOBJ.SetActive(false);	
				
				DoorExitPicap.SetActive(true);
				
				CameraONOFF.SetActive(true);
				
				BlocSwicher.SetActive(false);
				
				// This runs only when started with StartCoroutine. The steps above take effect in
				// one frame, and InsTXT appears 2 s later.
				yield return new WaitForSeconds(2);
				InsTXT.SetActive(true);	
			}
//Дверь открыта, можно выходить	
public void picap2() { 
				NextLevel.SetActive(true);	
				
				DoorExitPicap.SetActive(false);
				
				Sound.GetComponent<AudioSource>().clip = SaundDoor;
				Sound.GetComponent<AudioSource>().PlayOneShot(SaundDoor);
				
			}
			
}
