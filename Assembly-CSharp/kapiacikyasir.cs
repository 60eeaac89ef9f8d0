/*
 * On release, plays "kapi13" only if the pointer moved under 20 pixels since the press, so drags
 * are ignored.
 */
using UnityEngine;

public class kapiacikyasir : MonoBehaviour {

	public AudioClip kapiackpyni;

	public Vector2 sonPozisyon;

	void OnMouseDown(){
	sonPozisyon = Input.mousePosition;
	}

	void OnMouseUp () {
	if(Vector2.Distance(sonPozisyon, Input.mousePosition)<20){
	if(!animation.isPlaying){
	audio.clip= kapiackpyni;
	audio.Play();
	}
		animation.Play("kapi13");
	}
  		
	}
}
