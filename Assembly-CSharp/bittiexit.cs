/*
 * Plays bib on mouse press and quits the application on release.
 */
using UnityEngine;

public class bittiexit : MonoBehaviour {
	
	public AudioClip bib;
	
	void OnMouseDown () {
		audio.PlayOneShot (bib);
	}

	void OnMouseUp () {
		
		Application.Quit ();
	}
	
}
