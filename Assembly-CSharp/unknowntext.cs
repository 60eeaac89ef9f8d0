/*
 * A click hides the topplayer.yazilar texts and shows my for one second.
 */
using UnityEngine;

public class unknowntext : MonoBehaviour {
public GameObject my;

public void OnMouseDown() {
// Cancelling first means a repeat click restarts the one-second timer and does not stack a second
// one.
CancelInvoke();
        foreach (GameObject yazi in topplayer.yazilar){                
            yazi.active = false;
        }  
		my.active=true;
		Invoke("Kapat",1);
}

public void Kapat() {
		my.active=false;


}
}
