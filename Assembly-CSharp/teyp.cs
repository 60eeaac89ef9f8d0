using UnityEngine;

public class teyp : MonoBehaviour {//level1taturu103de
	public GameObject teypText;
	public GameObject level3aciklama;
	public GameObject kasetengel;
	public GameObject shtekpi106;
	public GameObject engel106;
	
   /// <summary>
   /// Each click hides all GUIText objects, shows teypText, and restarts its seven-second hide
   /// timer.
   /// </summary>
   public void OnMouseDown () {
		Destroy(kasetengel);//control
		shtekpi106.active=false;//level3 correct
		engel106.active=false;
		level3aciklama.active=false;
		
		CancelInvoke();//dupli text bug fix
		foreach(GameObject yazi in topplayer.yazilar)//tüm text tagine sahip objeler ici birer defa calisir
			yazi.active=false;
		teypText.active=true;
		if(teypText.active)
		Invoke("Kapat",7);
	}
	
	public void Kapat(){
		teypText.active=false;
	}
	
}
