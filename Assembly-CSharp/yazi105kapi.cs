/*
 * A click hides the topplayer.yazilar texts, shows yazi1 and yazi2 together, and hides both again
 * after one second.
 */
using UnityEngine;

public class yazi105kapi : MonoBehaviour {
public GameObject yazi1;
public GameObject yazi2;
public void OnMouseDown() {
CancelInvoke();
        foreach (GameObject yazi in topplayer.yazilar){                
            yazi.active = false;
        }  
yazi1.active=true;
yazi2.active=true;
if (yazi1.active) {
Invoke("Kapat",1);
}
}

public void Kapat() {
 yazi1.active=false;
 yazi2.active=false;

}
}
