/*
 * Plays garc2 at start and loads the "hotelenbitisx" scene when the player enters this trigger.
 */
using UnityEngine;

public class htlara : MonoBehaviour {
	
	public AudioClip garc2;
	
	
	
	void Start(){
		audio.PlayOneShot(garc2);
	}
		void OnTriggerEnter(Collider other){
if (other.transform.tag=="player")
		
		Application.LoadLevel("hotelenbitisx");
	
	}
}
