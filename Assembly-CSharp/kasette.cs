/*
 * Each click toggles kasetsisareti and plays sess. When shown, it is hidden after seven seconds,
 * and any earlier pending hide is cancelled.
 */
using UnityEngine;

public class kasette : MonoBehaviour {

	public GameObject kasetsisareti;
	public AudioClip sess;
	
	void OnMouseDown () {
	CancelInvoke();
	kasetsisareti.active = !kasetsisareti.active;
		audio.clip = sess;
		audio.Play();
	if(kasetsisareti.active)
	Invoke("Kapat", 7);
	}
	void Kapat(){
		kasetsisareti.active = false;
	}
}
