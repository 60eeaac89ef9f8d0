/*
 * Every collision with a "player" body releases tahtam's rigidbody, wakes it and plays the sound.
 */
using UnityEngine;

public class tahtadus2 : MonoBehaviour {
	public GameObject tahtam;//(5)
	public AudioClip sound;
	
	 public void OnCollisionEnter (Collision obje) {
		if(obje.transform.tag=="player"){
			tahtam.rigidbody.isKinematic=false;
			tahtam.rigidbody.WakeUp();
			audio.PlayOneShot(sound);
      }
	}
}
