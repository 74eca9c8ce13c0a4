/*
 * When this object starts, it saves 3 under the Level key in PlayerPrefs.
 */
using UnityEngine;

[System.Serializable]
public class PrefLevel3 : MonoBehaviour
{
public virtual void Start () {PlayerPrefs.SetInt("Level", 3);}
}
