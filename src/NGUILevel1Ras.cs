/*
 * Start hides ZamOK1, and Z1 plays the touch clip once and shows it again; nothing in this class
 * hides it after Start.
 */
using System;
using UnityEngine;

[Serializable]
public class NGUILevel1Ras : MonoBehaviour
{
    public GameObject ZamOK1;

    public AudioClip touchSound;

    public AudioSource Sound;

    public virtual void Start()
    {
        ZamOK1.SetActive(false);
    }

    public virtual void Z1()
    {
        // PlayOneShot plays the clip it is passed, so assigning clip first only changes what a
        // plain Play call would use.
        Sound.GetComponent<AudioSource>().clip = touchSound;
        Sound.GetComponent<AudioSource>().PlayOneShot(touchSound, 1);
        ZamOK1.SetActive(true);
    }

    public virtual void Main()
    {
    }
}
