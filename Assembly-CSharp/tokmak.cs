using UnityEngine;
using System.Collections;

public class tokmak : MonoBehaviour {
	public GameObject kh;//level1taturu115,kapanmış
	public GameObject tokmakk;
	public GameObject kapicikText;
	public GameObject tkmkText;
	public GameObject shtekpi105;//level2
	public GameObject tahta;
	public GameObject tokmkkText;
	public GameObject kapiText;
	public AudioClip sess;
	
	 public IEnumerator OnMouseDown () {//level1taturu115,kapanmış
	// The branch depends on tahta being at exactly z -23; any other position shows the reminder
	// texts.
	if(tahta.transform.position.z==-23){//level2
		kh.renderer.enabled=true;
		tokmakk.renderer.enabled=false;
		audio.clip=sess;
		audio.Play();
		foreach(GameObject yazi in topplayer.yazilar)//tüm text tagine sahip objeler ici birer defa calisir
		{yazi.active=false;}
		tkmkText.active=true;
		shtekpi105.active=false;
		yield return new WaitForSeconds(5);
		tkmkText.active=false;
	}else{
		foreach(GameObject yazi in topplayer.yazilar)//tüm text tagine sahip objeler ici birer defa calisir
		{yazi.active=false;}
		tokmkkText.active=true;
		// These two switch through their GUIText components, not active state, so they remain
		// after the four-second wait.
		kapicikText.guiText.enabled=true;
		kapiText.guiText.enabled=false;
		yield return new WaitForSeconds(4);
		tokmkkText.active=false;
	}	
}
}
