/*
 * Pushes this rigidbody down by ziplamagucu on every physics step it overlaps ziplama109.
 */
using UnityEngine;

public class ziplama : MonoBehaviour {

public int ziplamagucu = 100;


public void OnTriggerStay (Collider temas) {
if (temas.gameObject.name=="ziplama109") {
rigidbody.AddForce(Vector3.down * ziplamagucu);
}
}
}
