/*
 * On a collision with the player, activates Quadkan and plays scary over any current sound.
 */
using UnityEngine;

public class kapicollision : MonoBehaviour {
public GameObject Quadkan;
public AudioClip scary;

	void OnCollisionEnter(Collision other){
	if(other.gameObject.tag == "player"){
	Quadkan.active=true;
	audio.PlayOneShot(scary);
	}	
	
	}	
	}
