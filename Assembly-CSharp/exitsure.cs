/*
 * Beeps on press and, on release, moves the main camera to 4, 0, 0.
 */
using UnityEngine;

[System.Serializable]
public class exitsure : MonoBehaviour {
	public AudioClip bib; 
	public virtual void OnMouseDown(){
		audio.PlayOneShot(bib);
	}
	public virtual void OnMouseUp(){
		Camera.main.transform.position = new Vector3(4.0f, 0.0f, 0.0f);
		
		
	}
}
