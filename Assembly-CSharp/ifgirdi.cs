/*
 * The trigger events keep girdi true while the player is inside, and a click acts on that flag.
 * Inside, it swaps the tokmak renderers, deactivates shtekpi108, tahtakobay and sahteengel2, and
 * shows tokmkacklm for three seconds before destroying itself. Outside, it hides every
 * topplayer.yazilar text and shows tkmkuyrText for one second.
 */
using UnityEngine;
using System.Collections;

public class ifgirdi : MonoBehaviour {
	public GameObject tokmak,tokmak2,tokmkacklm;
		public GameObject tkmkuyrText;
		public GameObject shtekpi108;
		public GameObject tahtakobay;
		public GameObject sahteengel2;

	void OnTriggerEnter(Collider other){
		if(other.tag == "player")
			girdi = true;
		
	}
	void OnTriggerExit(Collider other){
		if(other.tag == "player")
			girdi = false;
		
	}
private bool girdi;

	IEnumerator OnMouseDown()
	{
	if(girdi){
		tokmak2.renderer.enabled = false;
		tokmak.renderer.enabled = true;
		shtekpi108.active =false;
		tahtakobay.active = false;
		sahteengel2.active = false;
		foreach(GameObject yazi in topplayer.yazilar)
			yazi.active = false;
		tokmkacklm.active = true;
		yield return new WaitForSeconds (3);
		tokmkacklm.active =false;
		Destroy(gameObject);
		}
		else
		{
		foreach(GameObject yazi in topplayer.yazilar)
			yazi.active = false;
		tkmkuyrText.active = true;
	yield return new WaitForSeconds (1);
	tkmkuyrText.active = false;
		}
	}
}
