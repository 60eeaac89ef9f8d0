/*
 * Main loops forever, switching the light at random every flickerSpeed seconds and beeping each
 * time it comes on.
 */
using System.Collections;
using UnityEngine;

public class truefalse : MonoBehaviour {

public float flickerSpeed = 0.07f;
public AudioClip bib;

private int randomizer;

public IEnumerator Main() {
		

while(true) {
if(randomizer == 0) {
	light.enabled = false;
	}
	else {
	light.enabled = true;
	audio.PlayOneShot(bib);
	}
	// Truncating a draw from 0 to 1.1 gives 1 only when the draw is 1 or more, about one time in
	// eleven, so the light stays off most of the time.
	randomizer = (int)Random.Range(0f,1.1f);
	yield return new WaitForSeconds(flickerSpeed);
	}
}
}
