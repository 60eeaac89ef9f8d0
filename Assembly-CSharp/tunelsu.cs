/*
 * When the player enters, gives topplayer1 a drag of 3, plays sound, shows Quadbulanik two seconds
 * later and loads gameover three seconds after that.
 */
using System.Collections;
using UnityEngine;

public class tunelsu : MonoBehaviour {
public GameObject Quadbulanik;
public GameObject topplayer1;
public AudioClip sound;


public IEnumerator OnTriggerEnter (Collider other)  {
	if (other.tag == "player") {
	topplayer1.rigidbody.drag = 3;
	// Assigning the constraints replaces every earlier lock, rotation locks included, so only y
	// movement is left.
	topplayer1.rigidbody.constraints = RigidbodyConstraints.FreezePositionX |
										RigidbodyConstraints.FreezePositionZ;
	topplayer1.rigidbody.WakeUp();

	audio.PlayOneShot(sound);
	yield return new WaitForSeconds(2);
	Quadbulanik.active = true;
	
	yield return new WaitForSeconds(3);
	Application.LoadLevel("gameover");
	
	
	}
}
}
