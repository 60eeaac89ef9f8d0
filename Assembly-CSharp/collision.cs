/*
 * Two seconds after the player hits it, the object disables its collider, plays sound and stops
 * being kinematic so physics moves it.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class collision : MonoBehaviour {
	public AudioClip sound;
	public virtual IEnumerator OnCollisionEnter(Collision other){
		if (other.transform.tag=="player"){
			yield return new WaitForSeconds(2);
			gameObject.collider.enabled=false;
			audio.PlayOneShot(sound);
			gameObject.rigidbody.isKinematic=false;
			gameObject.rigidbody.WakeUp();

		}
	}
}
