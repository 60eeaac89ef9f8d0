using UnityEngine;
using System.Collections;

public class tokmak104yni : MonoBehaviour {//level1taturu103;
	public GameObject cubekobay;
	public GameObject tokmak2;
	public GameObject tokmak;
	public GameObject shtekpi108;//level3 correct
	public GameObject sahteengel2;
	public GameObject tokmkacklm;
	public GameObject tkmkuyrText;
	
	 public IEnumerator OnMouseDown () {
	// The second test runs after this block's three-second wait, so if icinde turns false
	// meanwhile, the warning also shows.
	if(cubekobay.GetComponent<girditrigger>().icinde){
		tokmak2.renderer.enabled=false;
		tokmak2.collider.enabled=false;
		tokmak.renderer.enabled=true;
		shtekpi108.active=false;//level3 correct
		sahteengel2.active=false;
		
		foreach(GameObject yazi in topplayer.yazilar)//tüm text tagine sahip objeler ici birer defa calisir
		{yazi.active=false;}
		tokmkacklm.active=true;
		
		yield return new WaitForSeconds(3);
		tokmkacklm.active=false;
	}
	if(!cubekobay.GetComponent<girditrigger>().icinde){
		foreach(GameObject yazi in topplayer.yazilar)//tüm text tagine sahip objeler ici birer defa calisir
		{yazi.active=false;}
		tkmkuyrText.active=true;
		yield return new WaitForSeconds(1);
		tkmkuyrText.active=false;
	}
}
}
