/*
 * Deactivates its own GameObject three seconds after the component starts.
 */
using UnityEngine;
using System.Collections;

public class enabletext : MonoBehaviour {

	IEnumerator Start () {
		yield return new WaitForSeconds (3);
		gameObject.active = false;
	
	}
}
