/*
 * When a "player"-tagged body collides with this object, plays the dump clip and activates
 * Quadkan.
 */
using UnityEngine;

public class taban13 : MonoBehaviour {
	public  AudioClip dump;
	public GameObject Quadkan;
	
	 public void OnCollisionEnter (Collision other) {
		if(other.transform.tag=="player"){
			audio.PlayOneShot(dump);
			Quadkan.active=true;
		}
	}	
}
