/*
 * A click hides every topplayer.yazilar text, shows Quadktp105, plays sess and hides it after six
 * seconds. CancelInvoke leaves the newest click's timer as the only one.
 */
using UnityEngine;

public class kitap106 : MonoBehaviour {

	public GameObject Quadktp105;
	public AudioClip sess;
	void OnMouseDown () {
	CancelInvoke();
	foreach(GameObject yazi in topplayer.yazilar)
			yazi.active = false;
	
		Quadktp105.active = true;
		audio.clip = sess;
		audio.Play();
	
	Invoke("Kapat", 6);
	}
	
	void Kapat(){
		Quadktp105.active = false;
}
}
