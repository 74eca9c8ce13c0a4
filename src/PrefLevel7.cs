/*
 * When this object starts, it saves 7 under the Level key in PlayerPrefs.
 */
using UnityEngine;

[System.Serializable]
public class PrefLevel7 : MonoBehaviour
{
public virtual void Start () {PlayerPrefs.SetInt("Level", 7);}
}
