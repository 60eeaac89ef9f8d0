/*
 * When a "player" body stops touching this object, removes the player's drag and disables this
 * collider. It also plays the scary clip and freezes the player's x and z position, so only
 * vertical motion remains.
 */
using UnityEngine;

public class toprigid13 : MonoBehaviour {
	public GameObject topplayer1;//level107 sava sağ
	public AudioClip scary;//level17
	 public void OnCollisionExit(Collision other){
		if(other.transform.tag=="player"){
			topplayer1.rigidbody.drag=0;
			gameObject.collider.enabled=false;//level17
			audio.PlayOneShot(scary);//level17
			topplayer1.rigidbody.constraints =RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ;
		}
	}
}
