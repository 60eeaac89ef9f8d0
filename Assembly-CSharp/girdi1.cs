/*
 * Keeps girdi true while an object tagged "player" is in collision contact with this object.
 */
using UnityEngine;

public class girdi1 : MonoBehaviour {

public bool girdi;
	void OnCollisionEnter(Collision other){
	if(other.transform.tag == "player")
	girdi = true;
	}
	
	void OnCollisionExit(Collision other){
	if(other.transform.tag == "player")
	girdi = false;
	}
}
