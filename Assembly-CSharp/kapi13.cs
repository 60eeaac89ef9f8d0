/*
 * On player entry, plays the "best" animation, activates the three Quadduman objects and plays
 * scary2. The ses clip is started only if no animation was already running.
 */
using UnityEngine;

public class kapi13 : MonoBehaviour {

	
	
	public AudioClip ses,scary2;
	public GameObject Quadduman,Quadduman1,Quadduman2; 
				    
	void OnTriggerEnter(Collider other){
	if (other.tag == "player")
			{
	if(!animation.isPlaying){
		audio.clip= ses;
		audio.Play();
	}
		animation.Play("best");
		Quadduman.active=true;
		Quadduman1.active=true;
		Quadduman2.active=true;
		audio.PlayOneShot(scary2);
		
		
		
		}
		}
}
