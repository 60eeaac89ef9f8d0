/*
 * Clicking runs only when the shaft car sits exactly at z = -23 and shtekpi105 is active. It plays
 * a sound, throws this board and the wardrobe, then freezes both after three seconds.
 */
using UnityEngine;
using System.Collections;

public class tahta : MonoBehaviour {
	public AudioClip ses;
	public GameObject gardrop;
	public GameObject jg;//shaftcar
	public GameObject shtekpi105;
	
	 public IEnumerator OnMouseDown () {
		// The z test is an exact float comparison, so a position of -23.001 fails it.
		if((jg.transform.position.z==-23)&&(shtekpi105.active)){//level1taturu102de engelini kaldırdıktan sonra çalışır
			audio.PlayOneShot(ses);
			rigidbody.isKinematic=false;
			gardrop.rigidbody.isKinematic=false;
			gardrop.rigidbody.AddForce(0,0,-300);
			rigidbody.AddForce(-600, 500, -600);
			// Making both bodies kinematic again stops them where they have landed.
			yield return new WaitForSeconds(3);
			rigidbody.isKinematic=true;
			gardrop.rigidbody.isKinematic=true;
		}
	}
}
