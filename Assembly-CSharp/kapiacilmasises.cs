/*
 * Each click plays "kapiackapa"; the sound starts only when no animation is running.
 */
using UnityEngine;

public class kapiacilmasises : MonoBehaviour {

	public AudioClip kapiackpyni;

	void OnMouseDown () {
	
	if(!animation.isPlaying){
	audio.clip= kapiackpyni;
	audio.Play();
	}
  		animation.Play("kapiackapa");
	}
}
