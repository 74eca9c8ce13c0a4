/*
 * Each click advances id_screen and shows screen[1], screen[2], then screen[3] on the renderer's
 * material, playing the attached AudioSource. The fourth click shows screen[0], resets the counter
 * and stops the audio. While the pointer is over the object, OnGUI draws myCursor at it.
 */
using UnityEngine;

[System.Serializable]
public class screen_on_off : MonoBehaviour {

	public Texture[] screen = new Texture[4];

	public Texture2D myCursor;

	public int id_screen;

	public AudioClip TV_noise_audio;

	//variables for cursor changing
	public int cursorSizeX = 48;
	public int cursorSizeY = 48;

	public bool condition = true;


	public void Start () {
		id_screen = 0;
	}

	public void OnMouseEnter () {
         condition = false;
    }
 
    public void OnMouseExit () {
        condition = true; 
    }
    public void OnGUI() {
        if(!condition){
            // The half-size terms cancel, so the texture's top-left corner sits on the pointer; y
            // is flipped because mouse coordinates start at the bottom and GUI coordinates at the
            // top.
            Rect pos = new Rect(Input.mousePosition.x - cursorSizeX / 2 + cursorSizeX / 2, 
                                    Screen.height- Input.mousePosition.y - cursorSizeY / 2 + cursorSizeY / 2, 
                                    cursorSizeX, cursorSizeY);
            GUI.DrawTexture(pos, myCursor);
        }
    }
	public void OnMouseDown () {
		id_screen++;
		GetComponent<AudioSource>().Play();
		
		if(id_screen==1){
			GetComponent<Renderer>().material.mainTexture = screen[1];
		} else if(id_screen==2){
			GetComponent<Renderer>().material.mainTexture = screen[2];
		} else if(id_screen==3){
			GetComponent<Renderer>().material.mainTexture = screen[3];
		}else if(id_screen==4){
			// Play was already called above in this same click, so Stop silences it immediately.
			GetComponent<Renderer>().material.mainTexture = screen[0];
			id_screen = 0;
			GetComponent<AudioSource>().Stop();
		}
	}
}
