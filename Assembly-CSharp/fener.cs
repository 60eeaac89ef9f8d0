/*
 * Clicking lights the scene white with gunes on, reveals inganhtr, saw and level5, hides fx's
 * renderer, and shows fenerText alone among the shared texts for five seconds before hiding it and
 * deactivating fx.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class fener : MonoBehaviour {

	public Color defColor;
	public GameObject inganhtr;
	public GameObject saw;
	public GameObject fx;
	public GameObject level5;
	public GameObject fenerText;
	public GameObject gunes;
	
	public virtual IEnumerator OnMouseDown(){
		inganhtr.active=true;
		saw.active=true;
		RenderSettings.ambientLight=Color.white;
		gunes.active=true;
		foreach(GameObject yazi in topplayer.yazilar)
			yazi.active=false;
		
		fenerText.active=true;
		//ONEMLI
		level5.active=true;
		fx.renderer.enabled=false;
		yield return new WaitForSeconds(5);
		fenerText.active=false;
		fx.active=false;
	}
}
