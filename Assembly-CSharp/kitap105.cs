/*
 * Each click toggles Quadkitap105 and plays AQUARQ06. When shown, it hides after seven seconds,
 * and any earlier timer is cancelled.
 */
using UnityEngine;

public class kitap105 : MonoBehaviour {
	public GameObject Quadkitap105;
	public AudioClip AQUARQ06;
	void OnMouseDown () {
	CancelInvoke();
	Quadkitap105.active = !Quadkitap105.active;
	audio.clip = AQUARQ06;
	audio.Play();
	
	if(Quadkitap105.active)
	Invoke("Kapat", 7);
	}
	
	void Kapat(){
		Quadkitap105.active = false;
}
}
