/*
 * When this character controller touches an object tagged asansorkapisi, that object plays its
 * asansr animation and the asansrkapisi sound.
 */
using UnityEngine;

public class asansorkapisi : MonoBehaviour {

	public AudioClip asansrkapisi;



	void OnControllerColliderHit ( ControllerColliderHit veri ) {
	

		if (veri.gameObject.tag == "asansorkapisi") {
		
		
			GameObject kapi = veri.gameObject;
			kapi.animation.Play("asansr");
			
			kapi.audio.clip = asansrkapisi;
				kapi.audio.Play();
		
			

		}
	}



}
