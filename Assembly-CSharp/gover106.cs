/*
 * Activates Quadkan when a collider tagged "player" enters this trigger.
 */
using UnityEngine;

public class gover106 : MonoBehaviour {
	public GameObject Quadkan;
	

	void OnTriggerEnter(Collider other){
	if(other.tag == "player")
		Quadkan.active=true;
	
	}
	

}
