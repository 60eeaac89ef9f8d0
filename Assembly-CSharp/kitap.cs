/*
 * Each click destroys sahtekapi, toggles yuzbiryazi and plays sess. It schedules a hide after
 * seven seconds when the text is shown; CancelInvoke clears an earlier timer.
 */
using UnityEngine;

public class kitap : MonoBehaviour {
	public GameObject yuzbiryazi;
	public AudioClip sess;
	public GameObject sahtekapi;
	
	void OnMouseDown () {
		Destroy(this.sahtekapi);
	CancelInvoke();
	yuzbiryazi.active = !yuzbiryazi.active;
	
		audio.clip = sess;
		audio.Play();
	
	if(yuzbiryazi.active)
	
	Invoke("Kapat", 7);
	}
	void Kapat(){
		yuzbiryazi.active = false;
	}
}
