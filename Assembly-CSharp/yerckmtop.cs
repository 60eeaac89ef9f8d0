/*
 * Quadyer's collider stays on only while this object touches something tagged ikaz.
 */
using UnityEngine;

public class yerckmtop : MonoBehaviour {
public float standart;
public int cekim;
public GameObject Quadyer;
public void OnCollisionEnter(Collision other) {
if(other.transform.tag == "ikaz") {
    Quadyer.collider.enabled=true;
}
}

public void OnCollisionExit(Collision other) {
if(other.transform.tag == "ikaz") {
    Quadyer.collider.enabled=false;
}
}
}
