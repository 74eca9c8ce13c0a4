/*
 * On scene start, resets the ZapR1 and ZapR2 keys to 0, then fades out for 3 seconds, destroys
 * Play and NGUI, and loads MainMenu.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ExLevel1 : MonoBehaviour
{
    public GameObject Play;

    public GameObject NGUI;

    public virtual void Start()
    {
        // NGUIRasleD.Z3 shows Zapiska1 and Zapiska2 only when these keys read 1, so zeroing them
        // keeps Z3 from showing either.
        PlayerPrefs.SetInt("ZapR1", 0);
        PlayerPrefs.SetInt("ZapR2", 0);
        StartCoroutine(Dead());
    }

    public virtual IEnumerator Dead()
    {
        FadeInOut.fadeDir = 1;
        FadeInOut.fadeSpeed = 0.5f;
        yield return new WaitForSeconds(3);
        UnityEngine.Object.Destroy(Play);
        UnityEngine.Object.Destroy(NGUI);
        Application.LoadLevel("MainMenu");
    }

    public virtual void Main()
    {
    }
}
