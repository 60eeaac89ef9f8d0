/*
 * Each click plays the "rest" animation; the sound starts only when nothing is animating.
 */
using UnityEngine;

public class kapifinal : MonoBehaviour {

	public AudioClip ses;
	
	void OnMouseDown () {
	if(!animation.isPlaying){
	audio.clip= ses;
	audio.Play();
	}
  		animation.Play("rest");	
	}
}
