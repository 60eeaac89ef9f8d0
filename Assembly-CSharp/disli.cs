/*
 * Clicking plays ses and turns the object dondurme degrees about x.
 */
using UnityEngine;

[System.Serializable]
public class disli : MonoBehaviour {

	public AudioClip ses;
	
	public float dondurme;
	public virtual void OnMouseDown(){
		audio.PlayOneShot(ses);
		transform.Rotate(dondurme,0,0);
	}
}
