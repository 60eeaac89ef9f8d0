/*
 * Hides and shows kalptexture on alternate seconds. A click plays ses and hides this object's
 * renderer for one second.
 */
using System.Collections;
using UnityEngine;

public class yansonkalp : MonoBehaviour {
public bool acik;
public float zaman;
public GameObject kalptexture;
public AudioClip ses;
public void Start() {
zaman = Time.time + 1;

}

public void Update() {
	if (Time.time > zaman) {
	zaman = Time.time + 1;
	
	acik = !acik;
	if(acik) {
	kalptexture.active = false;
	}
	else {
	kalptexture.active = true;
	
	}
	}

}


public IEnumerator OnMouseDown() {
audio.clip = ses;
audio.Play();
// Skipping the wait while the renderer is already off stops clicks during the hidden second from
// starting overlapping waits.
if(gameObject.renderer.enabled) {
	gameObject.renderer.enabled = false;  
				yield return new WaitForSeconds (1);
				gameObject.renderer.enabled = true; 
}

}

}
