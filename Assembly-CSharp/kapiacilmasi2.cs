/*
 * Each click plays "kapiackapa2"; the sound starts only when no animation is running.
 */
using UnityEngine;

public class kapiacilmasi2 : MonoBehaviour {

	public AudioClip kapiackpyni;

	void OnMouseDown () {
	
	if(!animation.isPlaying){
	audio.clip= kapiackpyni;
	audio.Play();
	}
  		animation.Play("kapiackapa2");
		}
}
