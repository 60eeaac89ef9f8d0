using System.Collections;
using UnityEngine;

public class truefalse2 : MonoBehaviour {
public GameObject saw;
public AudioClip bib;
public bool canFlicker;

public void Start() {
canFlicker = true;
}

public void Update () {
// canFlicker stays false until flickerWait ends, so this runs once every two seconds, not every frame.
if(canFlicker) {
audio.PlayOneShot(bib);

StartCoroutine(wait());
light.enabled = false;

canFlicker= false;
	saw.renderer.material.color = Color.white;

StartCoroutine(flickerWait());
}

}

/// <summary>
/// After one second it turns the light back on and sets saw red; a second later it re-arms the cycle.
/// </summary>
public IEnumerator flickerWait () {

				yield return new WaitForSeconds (1);
				light.enabled = true; 




	saw.renderer.material.color = Color.red;
	yield return new WaitForSeconds (1);
	canFlicker= true;

		




}

public IEnumerator wait () {
yield return new WaitForSeconds(1);
}
}
