/*
 * Plays bib on press. On release, moves Camera to a fixed position and shows Quadx and
 * NewTextyrdmaciklm.
 */
using UnityEngine;

public class help : MonoBehaviour {

	public AudioClip bib;
	public GameObject Quadx;
	public GameObject NewTextyrdmaciklm;
	public GameObject Camera;
	
	
	void OnMouseDown(){
		audio.PlayOneShot(bib);
	}
	
	void OnMouseUp () {
		
	Camera.transform.position = new Vector3(-31,7.5f,-122);
	Quadx.active = true;
	NewTextyrdmaciklm.active = true;
	
		}
	
		
	
}
