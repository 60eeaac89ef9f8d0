/*
 * On player entry, removes topplayer1's drag and replaces its constraints to freeze x and z
 * movement. It plays scary and disables this collider so the trigger does not fire again.
 */
using UnityEngine;

public class gravity2 : MonoBehaviour {
public GameObject topplayer1;
public AudioClip scary;

	void OnTriggerEnter(Collider other)
	
	{
		if(other.tag == "player"){
		topplayer1.rigidbody.drag =0;
		gameObject.collider.enabled = false; 
		audio.PlayOneShot(scary);
		topplayer1.rigidbody.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ;
		}
	}
	
}
