/*
 * Handles the door and its messages, using one shared AudioSource on Sound. DoorCloseS swaps
 * DoorClose for DoorCloseD, destroys TeleporLevel, and shows the message and both notepads 4 s
 * later. DoorOpen activates LevelWin. DoorCloseS2 only plays a second close sound.
 */
using UnityEngine;
using System.Collections;

public class DoorOpenClose : MonoBehaviour {

public GameObject Sound;
public AudioClip  SaundOpen;
public AudioClip  SaundClose;
public AudioClip  SaundClose2;

public GameObject DoorClose;
public GameObject DoorCloseD;

public GameObject LevelWin;

public GameObject Soobshenie;//Отображение сообщения
		public GameObject BlocnotRUS;
		public GameObject BlocnotENG;
		
		public GameObject TeleporLevel;
		

//Закрывание двери
public void DoorCloseS () {
		Sound.GetComponent<AudioSource>().clip = SaundClose;
		Sound.GetComponent<AudioSource>().PlayOneShot(SaundClose, 0.8f);
		this.DoorClose.SetActive(false);
		
		DoorCloseD.SetActive(true);
		
		Destroy(TeleporLevel);
		
		// SMS runs on this component, so the delayed message does not appear if this object is
		// disabled or destroyed within those 4 s.
		StartCoroutine(SMS());
	}
//Открывание двери	
public void DoorOpen () {
		Sound.GetComponent<AudioSource>().clip = SaundOpen;
		Sound.GetComponent<AudioSource>().PlayOneShot(SaundOpen);
		
		
		this.LevelWin.SetActive(true);
	}
	public void DoorCloseS2 () {
		
		Sound.GetComponent<AudioSource>().clip = SaundClose2;
		Sound.GetComponent<AudioSource>().PlayOneShot(SaundClose2, 0.8f);
	}
	
public IEnumerator SMS() {
	
	yield return new WaitForSeconds(4);
		
		Soobshenie.SetActive(true);
		BlocnotRUS.SetActive(true);
		BlocnotENG.SetActive(true);
	}
}
