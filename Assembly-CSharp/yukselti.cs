/*
 * When the player enters, sets world gravity to (x, standart, z), turns on DustStorm and tesla,
 * and moves audio from cam to yer.
 */
using UnityEngine;

public class yukselti : MonoBehaviour {
public GameObject tesla;
public GameObject DustStorm;
public float x;
public float y;
public float z;
public float standart;
public GameObject yer;
public GameObject cam;

public void OnTriggerEnter(Collider other) {
if(other.tag == "player") {
		Physics.gravity = new Vector3(x,standart,z);
		DustStorm.active=true;
	tesla.active=true;
	cam.GetComponent<AudioSource>().enabled = false;
	yer.GetComponent<AudioSource>().enabled = true;

	
}
}
}
