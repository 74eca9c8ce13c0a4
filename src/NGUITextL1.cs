/*
 * Shows Text0 to Text3 in turn, hiding each before the next appears, so at most one is visible.
 * The sequence lasts 4.5 + 7 + 6 + 6 = 23.5 s.
 */
using UnityEngine;
using System.Collections;

public class NGUITextL1 : MonoBehaviour {
	
public GameObject Text0;
public GameObject Text1;
public GameObject Text2;
public GameObject Text3;
	
// Use this for initialization
public IEnumerator  Start () {
	
	Text0.SetActive(true);
	yield return new WaitForSeconds(4.5f);
	Text0.SetActive(false);
	
	Text1.SetActive(true);
	yield return new WaitForSeconds(7);
	Text1.SetActive(false);
	
	Text2.SetActive(true);
	yield return new WaitForSeconds(6);
	Text2.SetActive(false);
	
	Text3.SetActive(true);
	yield return new WaitForSeconds(6);
	Text3.SetActive(false);
}

}
