/*
 * When a player-tagged collider enters, plays tahta and hands cubetahtadus from kinematic control
 * over to the physics engine.
 */
using UnityEngine;

public class trigger : MonoBehaviour {
public GameObject cubetahtadus;
public AudioClip tahta;

public void OnTriggerEnter(Collider other) {
	if (other.tag == "player") {

	audio.PlayOneShot(tahta);
	cubetahtadus.rigidbody.isKinematic=false;
	cubetahtadus.rigidbody.WakeUp();
	
	}
}
}
