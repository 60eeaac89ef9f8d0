/*
 * Main loops forever, hiding or showing tuzak's renderer at random every flickerSpeed seconds.
 */
using System.Collections;
using UnityEngine;

public class yanson3 : MonoBehaviour{

public float flickerSpeed = 0.07f;
public GameObject tuzak;
private int randomizer;


public IEnumerator Main () {
		

while(true) {
if(randomizer == 0) {
	tuzak.renderer.enabled = false;
	}
	else {
	tuzak.renderer.enabled = true;
	
	}
	// Truncation gives 1 only for draws of 1 or more, about one in eleven, so tuzak is visible on
	// few steps.
	randomizer = (int)Random.Range(0f,1.1f);
	yield return new WaitForSeconds(flickerSpeed);
	}
}
}
