/*
 * Drives the final exit. At start, topplayer1's rigidbody is made kinematic and finalaciklama is
 * shown. Entering the trigger shows healthcan and finaltext, hides every object in
 * topplayer.yazilar, unfreezes topplayer1's X and Z position, plays bitis and, after a wait,
 * disables this object's audio source. Leaving the trigger hides finaltext two seconds later.
 */
using UnityEngine;
using System.Collections;

public class bitiskapi : MonoBehaviour {
	
	public GameObject topplayer1;
	public GameObject healthcan;
	public GameObject finalaciklama;
	public GameObject finaltext;
	public AudioClip bitis;
	
	void Start () {
		topplayer1.rigidbody.isKinematic = true;
		finalaciklama.active = true;
	}
	
	IEnumerator OnTriggerEnter () {
		healthcan.active = true;
		foreach (GameObject yazi in topplayer.yazilar) {
			yazi.active = false;
					}
		finaltext.active = true;
		topplayer1.rigidbody.constraints = topplayer1.rigidbody.constraints & ~RigidbodyConstraints.FreezePositionX;
		topplayer1.rigidbody.constraints = topplayer1.rigidbody.constraints & ~RigidbodyConstraints.FreezePositionZ;
		audio.PlayOneShot (bitis);
		yield return new WaitForSeconds (audio.clip.length);
		gameObject.GetComponent<AudioSource>().enabled = false;
	}
	IEnumerator OnTriggerExit () {
		
		yield return new WaitForSeconds(2);
		finaltext.active = false;
		}
}
