/*
 * A click destroys sahtekapi, plays sess and toggles Quadkitap; when shown, Quadkitap hides itself
 * after seven seconds.
 */
using UnityEngine;

public class ates : MonoBehaviour {

	public GameObject Quadkitap;
	public AudioClip sess;
	public GameObject sahtekapi;

		void OnMouseDown () {
			Destroy (sahtekapi);
		
		
		CancelInvoke ();
		Quadkitap.active = !Quadkitap.active;
		audio.clip = sess;
		audio.Play ();

		if (Quadkitap.active) 
		Invoke ("Kapat", 7);
	}

	void Kapat () {
		Quadkitap.active = false;
	}
}
