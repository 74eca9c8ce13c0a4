/*
 * Runs a door sequence through four public methods that share the Player AudioSource. Pic clears
 * the Rub obstruction with a sound, a spark swap and the RubOpen animation, and hides both
 * closed-door objects. Close hides the first closed door, shows the second, and shows the Zadaniya
 * and both Zapiska objects. Open plays the door sound, shows LevelWin and turns off DoorOpen's
 * collider. Close2 only plays the close sound.
 */
using UnityEngine;

[System.Serializable]
public class QestDoor : MonoBehaviour
{
    public GameObject RubOBJ;			
    public GameObject Rub;
    public GameObject DoorClose;
    public GameObject DoorClose2;
    public GameObject DoorOpen;
    public AnimationClip RubOpen;
public AudioClip RubOpenSound;
public AudioClip DoorCloseSound;
public AudioClip DoorOpenSound;
public AudioSource Player;
public GameObject LevelWin;
public GameObject Zadaniya;
    public GameObject ZapiskaRU;
    public GameObject ZapiskaENG;
public GameObject Sparks09;
public GameObject Sparks01;
public virtual void Pic()
{
    Rub.SetActive(false);
    Sparks09.SetActive(true);
	Sparks01.SetActive (false);
    // PlayOneShot plays the clip it is given whatever clip is set, so this assignment only changes
    // what a later Play() on this source would play.
    Player.GetComponent<AudioSource>().clip = RubOpenSound;
    Player.GetComponent<AudioSource>().PlayOneShot(RubOpenSound, 1.0f);
    // The clip is assigned before Play(), because Play() starts the Animation's current clip.
    RubOBJ.GetComponent<Animation>().clip = RubOpen;
    RubOBJ.GetComponent<Animation>().Play();
	DoorClose.SetActive (false);
	DoorClose2.SetActive (false);
}
	public virtual void Open()
	{
		Player.GetComponent<AudioSource>().clip = DoorOpenSound;
		Player.GetComponent<AudioSource>().PlayOneShot(DoorOpenSound, 0.7f);
		LevelWin.SetActive (true);
		// With its collider off, DoorOpen gets no more collision, trigger or raycast hits.
		DoorOpen.GetComponent<Collider> ().enabled = false;
	}
	public virtual void Close()
	{
		Player.GetComponent<AudioSource>().clip = DoorCloseSound;
		Player.GetComponent<AudioSource>().PlayOneShot(DoorCloseSound, 0.7f);
		DoorClose.SetActive (false);
		DoorClose2.SetActive (true);
		Zadaniya.SetActive (true);
        ZapiskaRU.SetActive(true);
        ZapiskaENG.SetActive(true);
	}
	public virtual void Close2()
	{
		Player.GetComponent<AudioSource>().clip = DoorCloseSound;
		Player.GetComponent<AudioSource>().PlayOneShot(DoorCloseSound, 0.7f);;
	}
}
