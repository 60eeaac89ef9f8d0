/*
 * Beeps on press and, on release, moves the main camera back to 0, 0, -1.402536.
 */
using UnityEngine;

[System.Serializable]
public class exitno : MonoBehaviour {
	public AudioClip bib; 
	public virtual void OnMouseDown(){
		audio.PlayOneShot(bib);
	}
	public virtual void OnMouseUp(){
		
	Camera.main.transform.position = new Vector3(0.0f, 0.0f, -1.402536f);

}
}
