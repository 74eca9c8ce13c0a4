using UnityEngine;
using System.Collections;

public class Qest1L1 : MonoBehaviour {

public GameObject Qest1;//Цель квеста - Включить компьютер камера позороется также + тут же отключение позар звука

public GameObject ZapiskaRUS;
public GameObject ZapiskaENG;
		
//Задержка появления первого квеста
public IEnumerator Start () {
	
	// The first quest and notes appear 2 s after the level starts.
	yield return new WaitForSeconds(2);
	Qest1.SetActive(true);
	
	ZapiskaRUS.SetActive(true);
	ZapiskaENG.SetActive(true);
	// The object removes itself, so this runs once.
	Destroy(this.gameObject);
	
}

}
