/*
 * Clicking this object pushes its rigidbody with force (x, y, z) and plays varill.
 */
using UnityEngine;

public class addforce : MonoBehaviour {
	public int x;
	public int y;
	public int z;
	public AudioClip varill;
	
	void OnMouseDown () {
	rigidbody.AddForce (x, y, z );
		rigidbody.WakeUp ();
		audio.PlayOneShot (varill );
	
		
	}
		

}
