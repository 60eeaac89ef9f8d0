/*
 * A "player" collider entering plays the sound and activates Quadbulanik. An "unknown" collider
 * entering only plays the sound.
 */
using UnityEngine;

public class sugameover : MonoBehaviour {
	public GameObject Quadbulanik;//level17
	public AudioClip sound;
	
	 public void OnTriggerEnter (Collider obje) {
		if(obje.tag=="player"){
			audio.PlayOneShot(sound);
			Quadbulanik.active=true;
        }
		if(obje.tag=="unknown")
			audio.PlayOneShot(sound);
	 }
}
