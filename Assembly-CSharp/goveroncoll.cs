/*
 * When the player collides, shows Quadkan, plays garc and loads the "gameover" scene one second
 * later.
 */
using UnityEngine;
using System.Collections;

public class goveroncoll : MonoBehaviour {
	public GameObject Quadkan;
	public AudioClip garc;
	
	IEnumerator OnCollisionEnter (Collision other){
	if(other.transform.tag == "player"){
	Quadkan.active=true;
	audio.PlayOneShot(garc);
	yield return new WaitForSeconds (1);
		Application.LoadLevel("gameover");
		}	
	}
}
