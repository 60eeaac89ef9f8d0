/*
 * A click checks Sphere's girdi1.girdi flag. If set, it hides this knocker, shows the other one,
 * removes the fake door and obstacle, enables level4engel and shows tokmaktext for two seconds. If
 * not set, it shows a warning for two seconds.
 */
using UnityEngine;
using System.Collections;

public class tokmak106 : MonoBehaviour {
	public GameObject Sphere;//level106top
	public GameObject tokmak;
	public GameObject sahteengel;
	public GameObject level4engel;
	public GameObject tokmaktext;
	public GameObject tokmakuyari;
	
	public GameObject sahtekapi;//level106cube.002


	 public IEnumerator OnMouseDown () {//level1taturu111better
		// The flag is read at the moment of the click.
		if(Sphere.GetComponent<girdi1>().girdi){
			gameObject.renderer.enabled=false;
			tokmak.renderer.enabled=true;
			sahtekapi.active=false;
			sahteengel.active=false;
			level4engel.active=true;
			
			tokmaktext.active=true;
			yield return new WaitForSeconds(2);
			tokmaktext.active=false;
		}
		// The flag is read again after the first branch's two-second wait, so if girdi cleared
		// meanwhile, the warning also shows.
		if(!Sphere.GetComponent<girdi1>().girdi){
			tokmakuyari.active=true;
			yield return new WaitForSeconds(2);
			tokmakuyari.active=false;
		}
	}		
}
