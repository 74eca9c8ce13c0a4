/*
 * On scene start, sets the shared fade to direction 1 at speed 0.5, waits 2 seconds, destroys Play
 * and NGUI, and loads MainMenu. Unlike ExLevel1, ExLevel2, ExLevel4 and ExLevel5, it resets no
 * ZapR key.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ExLevel3 : MonoBehaviour
{
    public GameObject Play;

    public GameObject NGUI;

    public virtual void Start()
    {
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
