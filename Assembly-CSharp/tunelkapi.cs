/*
 * On the first click, frees the rigidbody, pushes it along negative x and plays gump.
 */
using UnityEngine;

public class tunelkapi : MonoBehaviour {
public AudioClip gump;
public void OnMouseDown() {


	gameObject.rigidbody.isKinematic=false;
	gameObject.rigidbody.AddForce(-200,0,0);
	gameObject.rigidbody.WakeUp();

audio.PlayOneShot(gump);
// Removing this component keeps later clicks from repeating it.
Destroy(this);

}
}
