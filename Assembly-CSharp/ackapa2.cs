/*
 * On roughly one frame in ten, chosen at random, flips tuzak's renderer on or off.
 */
using UnityEngine;

public class ackapa2 : MonoBehaviour {
	public GameObject tuzak;
	
	
	void Update () {
		if (Random.value > 0.90f) {
			if (tuzak.renderer.enabled)
				tuzak.renderer.enabled = false;
			else tuzak.renderer.enabled = true;
		}
	}
}
