/*
 * Adds the force (x, y, z) to this rigidbody each time the object is clicked.
 */
using UnityEngine;

public class transformposition : MonoBehaviour {

public float x;
public float y;
public float z;


public void OnMouseDown () {
rigidbody.AddForce(x,y,z);
}
}
