/*
 * Clicking shows bombaText alone among the shared topplayer.yazilar texts, then hides it after
 * three seconds.
 */
using UnityEngine;

[System.Serializable]
public class bombaaciklama : MonoBehaviour {
	public GameObject bombaText;
	public virtual void OnMouseDown(){
		// Cancelling first restarts the three-second close timer on repeat clicks.
		CancelInvoke();
		foreach(GameObject yazi in topplayer.yazilar)
			yazi.active=false;
		bombaText.active=true;
		Invoke("Kapat",3);
		
	}
	public virtual void Kapat(){
		bombaText.active=false;
	}
}
