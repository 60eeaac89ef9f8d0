/*
 * Clicking deactivates sahteengel2, hides this object's renderer, sets white ambient light, turns
 * gunes on and plays ses.
 */
using UnityEngine;

[System.Serializable]
public class fener2 : MonoBehaviour {
	   public AudioClip ses;
	   public GameObject sahteengel2;
	  public GameObject gunes;
	
		
		public virtual void OnMouseDown(){
			// The if guards only the next line; the rest runs on every click.
			if(sahteengel2.active==true)
			sahteengel2.active=false;
			gameObject.renderer.enabled=false;
			RenderSettings.ambientLight=Color.white;
			gunes.active=true;
			audio.PlayOneShot(ses);
			
		}
	
}
