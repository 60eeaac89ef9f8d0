/*
 * Runs an ending sequence when a player-tagged collider enters. It shows sayfa1, silences yer's
 * audio source, sets the ambient light to white, plays garc2 and hides quadgas. Seven seconds
 * later Kapat swaps sayfa1 for sayfa2 and the closing objects, enables onuckapi's audio and
 * removes this component.
 */
using UnityEngine;

public class bitisengel : MonoBehaviour {
	public GameObject sayfa1;
	public GameObject sayfa2;
	public GameObject ensontext;
	public GameObject sonexit;
	public GameObject sonmenu;
	public GameObject yer;
	public GameObject onuckapi;
	public AudioClip garc2;
	public GameObject quadgas;

	void OnTriggerEnter (Collider other) {
		if (other.tag == "player") {
			
			CancelInvoke ();
			sayfa1.active = true;
			
			yer.GetComponent<AudioSource>().enabled = false;
			RenderSettings.ambientLight = Color.white;
			audio.PlayOneShot (garc2);
			quadgas.active = false;
			
			if (sayfa1.active) 
				Invoke ("Kapat", 7);	

		}
}
		void Kapat () {
			sayfa1.active = false;

		sayfa2.active = true;
		ensontext.active = true;
		sonexit.active = true;
		sonmenu.active = true;

		onuckapi.GetComponent<AudioSource>().enabled = true;

		Destroy (this);
	}
}
