/*
 * On entering a duzen-tagged trigger, removes drag, turns off Quadplane's collider and plays
 * scary. It then replaces all constraints with x and z position locks.
 */
using UnityEngine;

public class yercekimi : MonoBehaviour {
public GameObject Quadplane;
public AudioClip scary;
public void OnTriggerEnter(Collider other) {
if(other.transform.tag == "duzen") {
	gameObject.rigidbody.drag =0;
    Quadplane.collider.enabled=false;
				audio.PlayOneShot(scary);
										gameObject.rigidbody.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ;
}
}

}
