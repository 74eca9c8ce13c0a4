/*
 * A collider entering this trigger shows screen[1] and plays the attached AudioSource; leaving
 * restores screen[0] and stops it.
 */
using UnityEngine;

[System.Serializable]
public class screen_trigger_on : MonoBehaviour {

	public Texture[] screen = new Texture[2];
	public AudioClip TV_noise_audio;

	public void Start () {

	}
	
	public void OnTriggerEnter (Collider obj) {
		GetComponent<Renderer>().material.mainTexture = screen[1];
		GetComponent<AudioSource>().Play();
	}
	public void OnTriggerExit (Collider obj) {
		GetComponent<Renderer>().material.mainTexture = screen[0];
		GetComponent<AudioSource>().Stop();
	}
}
