/*
 * Picap plays the touch sound and shows both the RasZPRU and RasZPENG objects. It then saves ZapR3
 * as 1 in PlayerPrefs and hides the ZP note object.
 */
using UnityEngine;

[System.Serializable]
public class Zapiska3 : MonoBehaviour
{
public GameObject ZP;
public GameObject RasZPRU;
public GameObject RasZPENG;
public AudioClip touchSound;
public AudioSource Sound;

public virtual void Picap()
{
    Sound.GetComponent<AudioSource>().clip = touchSound;
    Sound.GetComponent<AudioSource>().PlayOneShot(touchSound, 1.0f);
    RasZPRU.SetActive(true);
    RasZPENG.SetActive(true);
    // PlayerPrefs keeps this value after the scene changes.
    PlayerPrefs.SetInt("ZapR3", 1);
    ZP.SetActive(false);
}
}
