/*
 * Every second, flips acik and colours the material red when acik is true and green when it is
 * false.
 */
using UnityEngine;

public class truefalse3 : MonoBehaviour {

public bool acik;
public float zaman;

public void Start() {
zaman = Time.time + 1;

}

public void Update() {
	if (Time.time > zaman) {
	// The next deadline counts from the frame that fired, so any lateness adds up over time.
	zaman = Time.time + 1;
	
	acik = !acik;
	if(acik) {
	renderer.material.color = Color.red;
	}
	else {
	renderer.material.color = Color.green;
	
	}
	}

}
}
