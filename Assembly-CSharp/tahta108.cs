/*
 * A "player" entering releases duskobay's rigidbody and switches from cam1 to cam2. After five
 * seconds it switches back and activates sahteengel3. After five more seconds it turns off the
 * AudioSource.
 */
using UnityEngine;
using System.Collections;

public class tahta108 : MonoBehaviour {
	public GameObject duskobay;//level1
	public AudioClip sound;
	public GameObject sahteengel3;
	public GameObject cam1;
	public GameObject cam2;
	
	public IEnumerator OnTriggerEnter (Collider obje) {
		if(obje.tag=="player"){
			duskobay.rigidbody.isKinematic=false;
			duskobay.rigidbody.WakeUp();
			audio.PlayOneShot(sound);
			cam1.active=false;
			cam2.active=true;
			gameObject.collider.enabled=false;//triggerın içine bir defa girince dışarıda gitmesin diye 
			// The second camera stays active for these five seconds.
			yield return new WaitForSeconds(5);
			cam1.active=true;
			cam2.active=false;
			// sahteengel3 appears only after the camera has returned to cam1.
			sahteengel3.active=true;
			yield return new WaitForSeconds(5);
			audio.enabled=false;
        }
	}
}
