/*
 * A click hides every topplayer.yazilar text, shows kitapText and deactivates sahtekapi. The text
 * is hidden after nine seconds, restarting any pending timer.
 */
using UnityEngine;

public class kitap1 : MonoBehaviour {
	
	public GameObject sahtekapi;
	public GameObject kitapText;
	
	void OnMouseDown () {
	CancelInvoke();
	foreach(GameObject yazi in topplayer.yazilar)
			yazi.active = false;
	
	kitapText.active = true;
		sahtekapi.active = false;
	Invoke("Kapat", 9);
	}
	void Kapat(){
		kitapText.active = false;
}
}
