/*
 * Any trigger entry toggles aciklamguitext; when shown, it hides itself after five seconds, and
 * CancelInvoke drops any earlier pending hide.
 */
using UnityEngine;

public class aciklamaengel : MonoBehaviour {
	public GameObject aciklamguitext;
		
	void OnTriggerEnter () {
		CancelInvoke ();
		aciklamguitext.active = !aciklamguitext.active;
		if (aciklamguitext.active) {
		Invoke ("Kapat", 5);
		}
		}
	
	void Kapat () {
		aciklamguitext.active = false;
	}
	
}
