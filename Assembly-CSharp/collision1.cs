/*
 * On contact with the player, plays sound and releases obje from kinematic so physics moves it.
 */
using UnityEngine;

[System.Serializable]
public class collision1 : MonoBehaviour {
    	public AudioClip sound;
		public GameObject obje;
	public virtual void OnCollisionEnter(Collision other){
		if (other.transform.tag=="player"){
			audio.PlayOneShot(sound);
			obje.rigidbody.isKinematic=false;
			
			obje.rigidbody.WakeUp();
		}
	}
}
