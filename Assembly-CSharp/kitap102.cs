/*
 * A click hides every topplayer.yazilar text and shows yazi102Text for five seconds; a new click
 * restarts the timer.
 */
using UnityEngine;

public class kitap102 : MonoBehaviour {

	public GameObject yazi102Text;
	
	void OnMouseDown () {
	CancelInvoke();
	foreach(GameObject yazi in topplayer.yazilar)
			yazi.active = false;
	
	yazi102Text.active = true;
	if(yazi102Text.active)
	Invoke("Kapat", 5);
	}
	void Kapat(){
		yazi102Text.active = false;
}
}
