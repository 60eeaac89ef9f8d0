using UnityEngine;

[System.Serializable]
public class bombaaciklama : MonoBehaviour {
	public GameObject bombaText;
	public virtual void OnMouseDown(){
		// Drops any pending Kapat, so each click gives the text a fresh 3 seconds.
		CancelInvoke();
		GameObject[] ua=topplayer.yazilar;
		int a=0;
		int y=ua.Length;
		for( ;a<y;++a)
			ua[a].active=false;
		bombaText.active=true;
		Invoke("Kapat",3);
		
	}
	public virtual void Kapat(){
		bombaText.active=false;
	}
}
