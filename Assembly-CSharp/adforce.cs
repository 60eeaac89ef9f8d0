/*
 * Lets a click push this rigidbody along X by guc only while it touches the object named travers.
 * Touching travers sets icindeMi, hides shtekpi1072 and plays varilses. Leaving travers clears the
 * flag, zeroes varil's drag, shows shtekpi1072 again and stops the sound two seconds later. A
 * collision with a player-tagged object shows Quadkan.
 */
using UnityEngine;
using System.Collections;

public class adforce : MonoBehaviour {
	public int guc;
	private bool icindeMi=false;
	public AudioClip varilses;
	public AudioClip varill;
	public GameObject varil;
	public GameObject shtekpi1072;
	public GameObject Quadkan;

	void OnCollisionEnter ( Collision obje)	{
		
		
		if (obje.transform.name == "travers") {
			
			
			icindeMi = true;
			shtekpi1072.active = false;
			
			audio.clip = varilses;
			audio.Play();
		}
		if (obje.transform.tag == "player") {
			Quadkan.active = true;
		}
	}
		
		IEnumerator OnCollisionExit ( Collision obje) {
		if (obje.transform.name == "travers") {
	

			varil.rigidbody.drag = 0;
			varil.rigidbody.WakeUp();
			icindeMi=false;
			shtekpi1072.active = true;
			
			yield return new WaitForSeconds(2);
			
			if (audio.isPlaying ) audio.Stop ();
			

		}
	}
	
	
	
	void OnMouseDown () {
		if (icindeMi) {
			rigidbody.AddForce (guc, 0, 0);
			rigidbody.WakeUp ();
			audio.PlayOneShot (varill);
		}
		
	}
	
}
