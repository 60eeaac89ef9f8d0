/*
 * Plays bib when the mouse is pressed and turns the object 2 degrees about y when it is released.
 */
using UnityEngine;

public class transformrotate : MonoBehaviour {

public AudioClip bib;

public void OnMouseDown () {
audio.PlayOneShot(bib);

}

public void OnMouseUp () {
gameObject.transform.Rotate(0,2,0 );
}
}
