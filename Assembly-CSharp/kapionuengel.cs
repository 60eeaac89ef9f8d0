/*
 * Any trigger entry toggles shtekpi109 and Quadkapionuyazi and plays the scream. When the text
 * ends up shown, it is hidden after seven seconds, and CancelInvoke drops any earlier pending
 * hide.
 */
using UnityEngine;

public class kapionuengel : MonoBehaviour {
public GameObject Quadkapionuyazi;
public AudioClip ScaryScream;
public GameObject shtekpi109;

	void OnTriggerEnter(){
		
		shtekpi109.active = !shtekpi109.active;
		audio.clip = ScaryScream;
		audio.Play();
	CancelInvoke();
	Quadkapionuyazi.active = !Quadkapionuyazi.active;
	if(Quadkapionuyazi.active)
	Invoke("Kapat", 7);
	}
void Kapat(){
		Quadkapionuyazi.active = false;
	}	
}
