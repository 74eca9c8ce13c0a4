/*
 * When this object starts, it sets CON to 1 and saves 6 under Level in PlayerPrefs.
 */
using UnityEngine;

[System.Serializable]
public class PrefLevel6 : MonoBehaviour
{
public virtual void Start () {PlayerPrefs.SetInt("CON", 1);
PlayerPrefs.SetInt("Level", 6);
}
}
