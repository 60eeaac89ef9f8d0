/*
 * Pressing E sets the rigidbody's velocity to straight up at guc and plays roket.
 */
using UnityEngine;

public class addforce2 : MonoBehaviour {
	public int guc;
	public AudioClip roket;
	void Update () {
		if (Input.GetKeyDown ("e")) {
			
			
			
			
			rigidbody.velocity = new Vector3(0, guc , 0);

			audio.PlayOneShot (roket);
		}
	}
}
