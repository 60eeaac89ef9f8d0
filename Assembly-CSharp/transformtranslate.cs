/*
 * Moves the object by (x, y, z) in its own local space on every physics step.
 */
using UnityEngine;

public class transformtranslate : MonoBehaviour {

public float x;
public float y;
public float z;

public void FixedUpdate () {
transform.Translate(x, y ,z);
}
}
