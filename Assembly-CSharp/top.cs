/*
 * Locks the screen to portrait, then pushes the rigidbody along childObje's level forward
 * direction by how far each touch drags vertically.
 */
using UnityEngine;

public class top : MonoBehaviour {
public Transform childObje;
public void Start () {
				Screen.orientation = ScreenOrientation.Portrait;

}

public void FixedUpdate () {

Vector3 forwardDir =childObje.forward;
	// Zeroing y keeps the push horizontal even when childObje is tilted.
	forwardDir.y=0;
		foreach (Touch touch in Input.touches){
				rigidbody.AddForce(forwardDir * touch.deltaPosition.y*12);
		
		}

}
}
