/*
 * Pushes this body upward on every physics frame in which it touches the object named "First
 * Person Controller".
 */
using UnityEngine;

public class gravity : MonoBehaviour {
	public int yukariCekim = 100; // N
	
	void OnCollisionStay(Collision temas){
		if(temas.gameObject.name=="First Person Controller")
			rigidbody.AddForce(Vector3.up*yukariCekim);
	}
}
