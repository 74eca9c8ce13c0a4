using UnityEngine;

public class Telefon : MonoBehaviour {

public GameObject jq;
public GameObject ScenDialog;
		

//При подборе телефона включается и воспроизводится текст по Скайпу, а телефон уничтожается	
public void picap () {
		// The dialog is switched on before jq is removed at the end of the frame.
		ScenDialog.SetActive(true);
		Destroy(jq);
	}	
}
