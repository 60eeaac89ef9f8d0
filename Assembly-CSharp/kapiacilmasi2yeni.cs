/*
 * Each click plays "kapiackapa2" and, after the length of the component's default clip, activates
 * sahtekapi.
 */
using UnityEngine;
using System.Collections;

public class kapiacilmasi2yeni : MonoBehaviour {

	public AudioClip kapiackpyni;
public GameObject sahtekapi;

	IEnumerator OnMouseDown () {
	
	if(!animation.isPlaying){
	audio.clip= kapiackpyni;
	audio.Play();
	}
  		animation.Play("kapiackapa2");
	yield return new WaitForSeconds (animation.clip.length);
	sahtekapi.active = true;
	}
	
}
