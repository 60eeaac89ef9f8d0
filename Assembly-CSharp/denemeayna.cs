/*
 * Each click toggles Quadrun, plays yazisound either way, and hides Quadrun five seconds after it
 * appears.
 */
using UnityEngine;

[System.Serializable]
public class denemeayna : MonoBehaviour {

	public GameObject Quadrun;
	public AudioClip yazisound;
	public virtual void OnMouseDown(){ 
		CancelInvoke();
		Quadrun.active=!Quadrun.active;
		audio.clip=yazisound;
		audio.Play();
		if(Quadrun.active)
			Invoke("Kapat",5);
	}
	public virtual void Kapat(){ 
	Quadrun.active=false;

}
}
