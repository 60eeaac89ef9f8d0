/*
 * When a "player" collider enters, starts the dondurme3 component on Quadsu, swaps its texture,
 * lets Cubetuneloda fall and plays the stone clip. After a pause it starts dondurme3 on the saw
 * and plays the saw clip.
 */
using UnityEngine;
using System.Collections;

public class suengeltunel : MonoBehaviour{

	public GameObject Quadsu;//level16
	public Texture othertexture;
	public GameObject Cubetuneloda;
	public AudioClip stone;
	public GameObject sawText;//level17
	public GameObject topplayer1;
	public AudioClip sawses;
	public GameObject saw;
	
	public IEnumerator OnTriggerEnter (Collider other) {
		if(other.tag=="player"){
			Quadsu.GetComponent<dondurme3>().enabled = true;
			Quadsu.renderer.material.mainTexture=othertexture;
			Cubetuneloda.rigidbody.isKinematic = false;
			Cubetuneloda.rigidbody.WakeUp();
			audio.PlayOneShot(stone);
			// The pause lasts as long as the AudioSource's own assigned clip, not the stone clip
			// that was just passed to PlayOneShot.
			yield return new WaitForSeconds(audio.clip.length);
			saw.GetComponent<dondurme3>().enabled=true;
			audio.PlayOneShot(sawses);
		}
	}
}
