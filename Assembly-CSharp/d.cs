/*
 * Toggles shtekpi105 on and off each time something enters the trigger.
 */
using UnityEngine;

public class d : MonoBehaviour {
	public GameObject shtekpi105;
	
	void OnTriggerEnter () {
		shtekpi105.active = !shtekpi105.active;
	}
}
