/*
 * When the player enters, sets topplayer1's drag to 12, plays puff, frees its x and z movement,
 * shows Quadbulanik and loads hotelenbitis after three seconds. If the player leaves before then,
 * the exit loads that scene at once.
 */
using System.Collections;
using UnityEngine;

public class yatak13 : MonoBehaviour{
public AudioClip puff;
public GameObject Quadbulanik;
public GameObject yertext;
public GameObject topplayer1;

public IEnumerator OnTriggerEnter(Collider other) {
if(other.tag == "player") {
	topplayer1.rigidbody.drag=12;
		audio.PlayOneShot(puff);
		topplayer1.rigidbody.constraints = topplayer1.rigidbody.constraints & ~RigidbodyConstraints.FreezePositionX;
		topplayer1.rigidbody.constraints = topplayer1.rigidbody.constraints & ~RigidbodyConstraints.FreezePositionZ;
		topplayer1.rigidbody.WakeUp();
		
Quadbulanik.active=true;
yield return new WaitForSeconds(3);
Application.LoadLevel("hotelenbitis");
}
}

public void OnTriggerExit(Collider other) {
if(other.tag == "player") {
Application.LoadLevel("hotelenbitis");
}
}
}
