/*
 * A click plays "kapiackapa" and its sound only while no animation runs and tahta sits exactly at
 * z = -23.
 */
using UnityEngine;

public class kapiaclms105 : MonoBehaviour {

	public AudioClip kapiackpyni;
	public GameObject tahta;
	void OnMouseDown () {
	if(!animation.isPlaying)
	if(tahta.transform.position.z == -23){
	audio.clip= kapiackpyni;
	audio.Play();
	}
	if(!animation.isPlaying)
	if(tahta.transform.position.z == -23)
  		animation.Play("kapiackapa");
	}
}
