using UnityEngine;

public class temas : MonoBehaviour {

	public GameObject shtekpi103;
	public GameObject shaftcar;
	public GameObject sahteengel2;
	public GameObject levelatlama;
	public AudioClip ses;

	 /// <summary>
	 /// Only an object named exactly "shaftcar" activates shtekpi103; the tag is not checked.
	 /// </summary>
	 public void OnTriggerEnter (Collider temas) {
		if(temas.gameObject.name=="shaftcar"){
			shtekpi103.active=true;//level1taturu103
		}
	}
	
	 /// <summary>
	 /// This handler has no parameter, so it runs when any collider leaves. It plays ses, destroys
	 /// shtekpi103 and sahteengel2, and activates levelatlama.
	 /// </summary>
	 public void OnTriggerExit () {
		audio.PlayOneShot(ses);
		Destroy(shtekpi103);//level1taturu102de
		Destroy(sahteengel2);//level1taturu103de
		levelatlama.active=true;//level1taturu103,level13de
	}	
}
