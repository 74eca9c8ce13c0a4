/*
 * close plays the close sound at half volume and hides the Mail object.
 */
using UnityEngine;

public class EmailClose : MonoBehaviour {

public GameObject Sound;
public AudioClip  SaundClose;
		
public GameObject Mail;

				
public void close () {
				Sound.GetComponent<AudioSource>().clip = SaundClose;
				Sound.GetComponent<AudioSource>().PlayOneShot(SaundClose, 0.5f);
				
				Mail.SetActive(false);
			}
}
