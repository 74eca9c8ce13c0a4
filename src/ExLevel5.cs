/*
 * On scene start, resets ZapR6 to 0, then fades out for 2 seconds, destroys Play and NGUI, and
 * loads MainMenu.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ExLevel5 : MonoBehaviour
{
    public GameObject Play;

    public GameObject NGUI;

    public virtual void Start()
    {
        // NGUIRasleD.Z3 shows Zapiska6 only when this key reads 1, so a 0 keeps Z3 from showing
        // it.
        PlayerPrefs.SetInt("ZapR6", 0);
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
