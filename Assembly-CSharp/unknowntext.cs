using UnityEngine;

public class unknowntext : MonoBehaviour {
public GameObject my;

public void OnMouseDown() {
// Cancels a pending Kapat so a quick retap keeps the text shown a full second.
CancelInvoke();
        foreach (GameObject ua in topplayer.yazilar){                
            ua.active = false;
        }  
		my.active=true;
		Invoke("Kapat",1);
}

public void Kapat() {
		my.active=false;


}
}
