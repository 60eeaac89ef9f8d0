/*
 * Each click shows tkmkuyrText for four seconds and then hides it.
 */
using UnityEngine;
using System.Collections;

public class tokmakuyari : MonoBehaviour {
	public GameObject tkmkuyrText;

	public IEnumerator OnMouseDown () {
		tkmkuyrText.active=true;
		yield return new WaitForSeconds(4);
		tkmkuyrText.active=false;
	}
}
