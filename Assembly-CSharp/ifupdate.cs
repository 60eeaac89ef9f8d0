/*
 * Applies the force (x, y, z) to this body when it is hit by an object tagged "simsek".
 */
using UnityEngine;

public class ifupdate : MonoBehaviour {
	public int x,y,z;
	
	void OnCollisionEnter(Collision other){
	if(other.transform.tag=="simsek"){
	rigidbody.AddForce(x,y,z);
		}
	}
	}
