using UnityEngine;

public class teypdis : MonoBehaviour {//level1taturu1101de teyp
	
	public GameObject text1109;
	public GameObject level4engel;
	public GameObject jx;
	
   public void OnMouseDown () {
		// Only jx's collider is switched off; jx itself stays active.
		jx.collider.enabled=false;//level1taturu102de
		
		CancelInvoke();//dupli text bug fix
		// text1109 stays up for fifty seconds. Another click cancels the pending hide and starts
		// it over.
		level4engel.active=true;
		foreach(GameObject yazi in topplayer.yazilar)//tüm text tagine sahip objeler ici birer defa calisir
			yazi.active=false;
		text1109.active=true;
		if(text1109.active)
		Invoke("Kapat",50);
	}
	 
	 public void Kapat(){
		text1109.active=false;
	}
	
}
