/*
 * Clicking opens the drawer and flashes Quadormck under white ambient light for four seconds, then
 * plays the door sound, shows Quadorumcek and loads the gameover scene two seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ckmc103 : MonoBehaviour {
    
    public AudioClip dooreffect;
    public GameObject Quadormck;
    public GameObject Quadorumcek;
	public virtual IEnumerator OnMouseDown(){
		animation.Play ("cekmecelen");
		Quadormck.active=true;
		RenderSettings.ambientLight=Color.white;
		yield return new WaitForSeconds(4);
		Quadormck.active=false;
		audio.clip=dooreffect;
		audio.Play ();
		Quadorumcek.active=true;
		yield return new WaitForSeconds(2);
		Application.LoadLevel ("gameover");
	}
    	
}
