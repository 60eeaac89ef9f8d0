/*
 * Plays bib on mouse press and loads the hotelmenu scene on release.
 */
using UnityEngine;

public class bittimenu : MonoBehaviour {

	public AudioClip bib;
	void OnMouseDown () {
		audio.PlayOneShot (bib);
	}
	
	void OnMouseUp () {
		
		Application.LoadLevel ("hotelmenu");
	}
}
