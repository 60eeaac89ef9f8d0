/*
 * Clicking plays ScaryScream and then destroys this object two seconds later.
 */
using UnityEngine;

public class tabloici : MonoBehaviour {
	public AudioClip ScaryScream;//level17
	
	 public void OnMouseDown () {
		audio.PlayOneShot(ScaryScream);
        Destroy(gameObject, 2);
	}
}
