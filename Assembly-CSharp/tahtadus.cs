using UnityEngine;
using System.Collections;

/// <summary>
/// A "player" collision drops three boards one after another, two seconds apart. Each board's
/// rigidbody is made non-kinematic and woken, and the sound plays once per board.
/// </summary>
public class tahtadus : MonoBehaviour {
	public GameObject tahta;//(22)
	public GameObject tahta2;//(13.1)
	public GameObject tahta3;//(29)
	public AudioClip sound;

	 public IEnumerator OnCollisionEnter (Collision obje) {
		if(obje.transform.tag=="player"){
			tahta.rigidbody.isKinematic=false;
			tahta.rigidbody.WakeUp();
			audio.PlayOneShot(sound);
			// Collisions during these waits start further coroutines, because this component stays
			// alive until the last board drops.
			yield return new WaitForSeconds(2);
			tahta2.rigidbody.isKinematic=false;
			tahta2.rigidbody.WakeUp();
			audio.PlayOneShot(sound);
			yield return new WaitForSeconds(2);
			tahta3.rigidbody.isKinematic=false;
			tahta3.rigidbody.WakeUp();
			audio.PlayOneShot(sound);
			// Removing only this component stops later collisions from repeating the drop; the
			// game object itself remains.
			Destroy(this);
      }
	}
}
