/*
 * While the player touches this collider, topplayer1's drag is 0 and uyari is shown; when contact
 * ends, drag goes back to 5 and uyari is hidden.
 */
using UnityEngine;

public class tunelkzkgover : MonoBehaviour {
public GameObject topplayer1;
public GameObject uyari;

public void OnCollisionEnter (Collision other) {
if (other.transform.tag == "player") {
	topplayer1.rigidbody.drag = 0;
	topplayer1.rigidbody.WakeUp();
	
	uyari.active=true;
}
}

public void OnCollisionExit (Collision other) {
if (other.transform.tag == "player") {
	topplayer1.rigidbody.drag = 5;
	topplayer1.rigidbody.WakeUp();
	
	uyari.active=false;
}
}
}
