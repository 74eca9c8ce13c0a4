/*
 * On scene start, resets the ZapR3 and ZapR4 keys to 0, then fades out for 2 seconds, destroys
 * Play and NGUI, and loads MainMenu.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ExLevel2 : MonoBehaviour
{
    public GameObject Play;

    public GameObject NGUI;

    public virtual void Start()
    {
        // NGUIRasleD.Z3 shows Zapiska3 and Zapiska4 only when these keys read 1, so zeroing them
        // keeps Z3 from showing either.
        PlayerPrefs.SetInt("ZapR3", 0);
        PlayerPrefs.SetInt("ZapR4", 0);
        StartCoroutine(Dead());
    }

    public virtual IEnumerator Dead()
    {
        FadeInOut.fadeDir = 1;
        FadeInOut.fadeSpeed = 0.5f;
        yield return new WaitForSeconds(2);
        UnityEngine.Object.Destroy(Play);
        UnityEngine.Object.Destroy(NGUI);
        Application.LoadLevel("MainMenu");
    }

    public virtual void Main()
    {
    }
}
