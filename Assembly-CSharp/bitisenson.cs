/*
 * Shows ensontext when a player-tagged object collides with this one.
 */
using UnityEngine;

public class bitisenson : MonoBehaviour {

	public GameObject ensontext;

	
	void OnCollisionEnter (Collision other) {
		
		if (other.transform.tag == "player") {
			ensontext.active = true;	
			
		}
	}
	
}
