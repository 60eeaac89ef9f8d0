/*
 * A click has three outcomes, each checked in turn. If tahtakobay2 reports the player inside, the
 * knocker swaps and a message shows. If neither tahtakobay2 nor duskobay's yeni.girdi is set, a
 * warning shows. If yeni.girdi is set, the player slows and duskobay falls.
 */
using UnityEngine;
using System.Collections;

public class tokmak108 : MonoBehaviour {
	public GameObject tahtakobay2;
	public GameObject tokmak;
	public GameObject shtekpi108;
	public GameObject tokmkacklm;
	public GameObject tkmkuyrText;
	public GameObject duskobay;
	public GameObject aynarun;
	public GameObject topplayer1;
	public GameObject sahteengel2;

	 public IEnumerator OnMouseDown () {
	if(tahtakobay2.GetComponent<girditrigger>().icinde){
		gameObject.renderer.enabled=false;
		tokmak.renderer.enabled=true;
		shtekpi108.active=false;//level3 correct
		sahteengel2.active=false;
		
		// Hides every "GUIText"-tagged object gathered by topplayer, so only this message is
		// visible.
		foreach(GameObject yazi in topplayer.yazilar)//tüm text tagine sahip objeler ici birer defa calisir
		{yazi.active=false;}
		tokmkacklm.active=true;
		
		yield return new WaitForSeconds(3);
		tokmkacklm.active=false;
	}
	// Re-read after the three-second wait, so this branch can also run if the player left during
	// that time.
	if(!tahtakobay2.GetComponent<girditrigger>().icinde){
		// The warning shows only when duskobay's flag is also clear, so it does not overlap the
		// sequence below.
		if(!duskobay.GetComponent<yeni>().girdi){	
			tkmkuyrText.active=true;
			yield return new WaitForSeconds(1);
			tkmkuyrText.active=false;
		}
	}
	// This check does not depend on the earlier ones. Setting drag to 2 slows the player, and two
	// seconds after aynarun turns on, duskobay's rigidbody is released.
	if(duskobay.GetComponent<yeni>().girdi){
		topplayer1.rigidbody.drag=2;
		aynarun.active=true;
		yield return new WaitForSeconds(2);
		duskobay.rigidbody.isKinematic=false;
	}
	
}
}
