/*
 * A click shows tokmkacklm, hides both shtekpi objects and the fake obstacle, and swaps which
 * knocker renders. It also enables level4engel, then hides the message after three seconds.
 */
using UnityEngine;
using System.Collections;

public class tokmak107 : MonoBehaviour {
	public GameObject tokmak;
	public GameObject tokmakckmc;
	public GameObject shtekpi107;
	public GameObject shtekpi1072;
	public GameObject sahteacengel;
	public GameObject tokmkacklm;
	public GameObject level4engel;
	
	 public IEnumerator OnMouseDown () {
		// No condition is checked, so every click repeats the whole sequence.
		tokmkacklm.active=true;
		shtekpi1072.active=false;
		shtekpi107.active=false;
		tokmakckmc.renderer.enabled=false;
		tokmak.renderer.enabled=true;
		sahteacengel.active=false;
		level4engel.active=true;

		yield return new WaitForSeconds(3);
		tokmkacklm.active=false;
		}	
}
