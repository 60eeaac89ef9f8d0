/*
 * On mouse press, plays bib and greys this material; on release, restores white and quits the
 * application.
 */
using UnityEngine;

public class bittiexityni : MonoBehaviour {
	
	
	public AudioClip bib;
	void OnMouseDown () {
		audio.PlayOneShot (bib);
		 renderer.material.color = Color.grey;
	}

	void OnMouseUp () {
		renderer.material.color = Color.white;
		Application.Quit ();
	}


}
