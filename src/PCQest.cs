using UnityEngine;
using System.Collections;

public class PCQest : MonoBehaviour {
	
	public GameObject Picap;
	
	public GameObject PCVideo;//видео с телефона
	
	public GameObject EmailText;//Получение email
	
	
	public GameObject Sound;
	public AudioClip  SaundClose;
	
	public GameObject MailRU;
	public GameObject MailENG;
		
		public GameObject CameraQest;//Получение квеста работы с компьютером
	
		public GameObject Pause;// пауза NGUI
		
		public GameObject ZapisCam;//Запись что нужно взять камеру для последующей работы
		public GameObject ZapisRU;
		public GameObject ZapisENG;
		
		
		public GameObject BlocSwicher;//эласктрощит
		
		public GameObject BatON;//Проверка нахождения экземпрляра батарей на своем местон по квесту
		public GameObject BatOff;
	
	
// при осмотре компьютера поподает в сей класс и плейет через корутину видео
	public IEnumerator Click () {
				
				// Pause stays off while the video plays. Next turns it back on 1 s after the mail
				// closes.
				Pause.SetActive(false);
				
				Picap.SetActive(false);
				
				PCVideo.SetActive(true);
				yield return new WaitForSeconds(4);
				
				// The email text appears 4 s after the video starts.
				EmailText.SetActive(true);
	
				
				// Swaps the battery objects to the state the quest expects.
				BatON.SetActive(true);
				BatOff.SetActive(false);
			}

//При закрытии письма
public void close () {
				Sound.GetComponent<AudioSource>().clip = SaundClose;
				Sound.GetComponent<AudioSource>().PlayOneShot(SaundClose);
				
				MailRU.SetActive(false);
				MailENG.SetActive(false);
				PCVideo.SetActive(false);
				
			
				// The mail and video are hidden at once, and the rest follows in Next.
				StartCoroutine(Next());
			}
// При закрытии письма	
public IEnumerator Next() {
	
	MailRU.SetActive(false);
				MailENG.SetActive(false);
				
					// Here CameraQest is this class's GameObject field, not the CameraQest class.
					CameraQest.SetActive(true);//Запись что нужно взять камеру для последующей работы
					
					yield return new WaitForSeconds(1);
					
					Pause.SetActive(true);// пауза NGUI
		
					ZapisCam.SetActive(true);//Запись что нужно взять камеру для последующей работы
					ZapisRU.SetActive(true);
					ZapisENG.SetActive(true);
					
					BlocSwicher.SetActive(false);//эласктрощит
					
					yield return new WaitForSeconds(0.5f);
					// This must be the last step. Destroying this object stops its coroutines, and
					// Click and close are gone afterwards.
					Destroy(this.gameObject);
				
				
				
    }
	
}
