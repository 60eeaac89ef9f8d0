/*
 * On any trigger entry, switches audio from cam to yer, sets ambient light to defcolor, hides
 * gunes, shows shaft and shtekpi103, and makes boskapi's collider a trigger so things pass through
 * it.
 */
using UnityEngine;

[System.Serializable]
public class engel103 : MonoBehaviour {
	public GameObject shtekpi103;
	public GameObject boskapi;
	public GameObject shaft;
	public Color defcolor;
	public GameObject yer;
	public GameObject cam;
	public GameObject gunes;
	
	public virtual void OnTriggerEnter (){
		cam.GetComponent<AudioSource>().enabled=false;
		yer.GetComponent<AudioSource>().enabled=true;
		RenderSettings.ambientLight=defcolor;
		gunes.active=false;
		shaft.active=true;
		shtekpi103.active=true;
		boskapi.collider.isTrigger=true;
	}
}
