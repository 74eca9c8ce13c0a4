/*
 * When this object starts, it saves 4 under the Level key in PlayerPrefs.
 */
using UnityEngine;

[System.Serializable]
public class PrefLevel4 : MonoBehaviour
{
public virtual void Start () {PlayerPrefs.SetInt("Level", 4);}
}
