/*
 * Tracks whether a "player" collider is inside this trigger. Clicking inside swaps the knockers
 * and removes shtekpi108 and sahteengel2. Clicking outside shows a warning for four seconds.
 */
using UnityEngine;
using System.Collections;

public class tokmak112 : MonoBehaviour {
	public GameObject tokmak;
	public GameObject tokmak2;
	public GameObject tokmkacklm;
	public GameObject tkmkuyrText;
	public GameObject shtekpi108;//level3 correct
	public GameObject sahteengel2;
	/// <summary>
	/// True between a "player" enter and the matching exit. It starts false, so a click before any
	/// entry takes the warning branch.
	/// </summary>
	private bool girdi;

	 public void OnTriggerEnter (Collider other) {
		if(other.tag=="player"){
		girdi=true;}
	}
	
	 public void OnTriggerExit (Collider other) {
		if(other.tag=="player"){
		girdi=false;}
	}
	
	 public IEnumerator OnMouseDown () {
	if(girdi){
		tokmak2.renderer.enabled=false;
		tokmak.renderer.enabled=true;
		shtekpi108.active=false;
		sahteengel2.active=false;
		
		// Hides every "GUIText"-tagged object gathered by topplayer, so only tokmkacklm is
		// visible.
		foreach(GameObject yazi in topplayer.yazilar)//tüm text tagine sahip objeler ici birer defa calisir
		{yazi.active=false;}
		tokmkacklm.active=true;
		
		yield return new WaitForSeconds(3);
		tokmkacklm.active=false;
	}else{
		// The warning branch also clears the other texts first. It lasts four seconds, compared
		// with three for the success message.
		foreach(GameObject yazi in topplayer.yazilar)//tüm text tagine sahip objeler ici birer defa calisir
		{yazi.active=false;}
		tkmkuyrText.active=true;
		yield return new WaitForSeconds(4);
		tkmkuyrText.active=false;
	}
}
}
