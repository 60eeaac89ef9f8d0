/*
 * When the player enters, turns off Quadplane's collider and sets world gravity to (0, standart,
 * 0). On exit, it turns the collider back on but leaves gravity changed.
 */
using UnityEngine;

public class yercekmiyok : MonoBehaviour {
public GameObject Quadplane;
public int standart;
public void OnTriggerEnter(Collider other) {
if(other.tag == "player") {
    Quadplane.collider.enabled=false;
    Physics.gravity =new Vector3(0,standart,0);
}
}

public void OnTriggerExit(Collider other) {
if(other.tag == "player") {
    Quadplane.collider.enabled=true;
}
}
}
