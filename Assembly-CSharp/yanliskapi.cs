/*
 * Each click hides the topplayer.yazilar texts and toggles yaziyanliskapi. When the text ends up
 * shown, it is set to hide again after one second.
 */
using UnityEngine;

public class yanliskapi : MonoBehaviour {
public GameObject yaziyanliskapi;
public void OnMouseDown() {

CancelInvoke();
        foreach (GameObject yazi in topplayer.yazilar){                
            yazi.active = false;
        }     
yaziyanliskapi.active=!yaziyanliskapi.active;

if (yaziyanliskapi.active) {
Invoke("Kapat",1);
}
}

public void Kapat() {
 yaziyanliskapi.active=false;

}
}
