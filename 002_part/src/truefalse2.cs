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
var yan = true;

// canFlicker stays false until flickerWait ends, so this runs once per second, not every frame.
if(canFlicker == yan) {
audio.PlayOneShot(bib);

StartCoroutine(wait());
light.enabled = false;

canFlicker= false;
	saw.renderer.material.color = Color.white;

StartCoroutine(flickerWait());
}

}

/// <summary>
/// After one second it turns the light back on, sets saw red and re-arms the cycle.
/// </summary>
public IEnumerator flickerWait () {

				yield return new WaitForSeconds (1);
				light.enabled = true; 




	canFlicker= true;
	saw.renderer.material.color = Color.red;

		




}

public IEnumerator wait () {
yield return new WaitForSeconds(1);
}
}
