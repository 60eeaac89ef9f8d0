/*
 * Loads the "gameover" scene when a collider tagged "player" enters this trigger.
 */
using UnityEngine;

public class gameoverengel : MonoBehaviour {

	void OnTriggerEnter (Collider other){
	if(other.tag == "player")
		Application.LoadLevel("gameover");
		
	}
}
