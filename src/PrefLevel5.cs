/*
 * When this object starts, it saves 5 under the Level key in PlayerPrefs.
 */
using UnityEngine;

[System.Serializable]
public class PrefLevel5 : MonoBehaviour
{
public virtual void Start () {PlayerPrefs.SetInt("Level", 5);}
}
