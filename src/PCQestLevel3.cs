/*
 * Empty MonoBehaviour whose virtual Start and Update do nothing.
 */
using UnityEngine;

[System.Serializable]
public class PCQestLevel3 : MonoBehaviour
{
	public virtual void Start () {}
	public virtual void Update ()
    {
       
	}
}
