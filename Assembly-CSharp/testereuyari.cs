/*
 * A click, or a collision with a "player" body, toggles sayfa1. Whenever sayfa1 turns on, Kapat is
 * scheduled to hide it three seconds later.
 */
using UnityEngine;

public class testereuyari : MonoBehaviour {

	public GameObject sayfa1;//level1taturu8

	 public void OnMouseDown () {
		 // Cancelling first keeps an older Kapat from hiding a page that was reopened within those
		 // three seconds.
		 CancelInvoke();
		 sayfa1.active = !sayfa1.active;
		if(sayfa1.active)
		Invoke("Kapat",3);
	}
	 
	 public void Kapat(){//mouse tuşa basysız 3sn yazıyı kapatır
		sayfa1.active = false;
	}
	
	 public void OnCollisionEnter (Collision other) {//level1taturu1009de
		if(other.transform.tag=="player"){
			CancelInvoke();
			sayfa1.active = !sayfa1.active;
			if(sayfa1.active)
			 Invoke("Kapat",3);
		}
	}
}
