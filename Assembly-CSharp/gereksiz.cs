/*
 * Each click plays ses; if the renderer is visible it is hidden for one second, and clicks while
 * hidden only play the clip.
 */
using UnityEngine;
using System.Collections;

public class gereksiz : MonoBehaviour {
	public AudioClip ses;
	
	IEnumerator OnMouseDown()
	{
		audio.clip = ses;
		audio.Play();
	if (gameObject.renderer.enabled) {
		gameObject.renderer.enabled= false;
			yield return new WaitForSeconds (1);
			gameObject.renderer.enabled= true;
			
		
			
		
		
	}
			
		
	}
}
