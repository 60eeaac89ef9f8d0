/*
 * Clicking plays the drawer-opening animation together with the door sound.
 */
using UnityEngine;

[System.Serializable]
public class deneme : MonoBehaviour {
	public AudioClip dooreffect;
	public virtual void OnMouseDown(){
		animation.Play ("cekmecelen");
		audio.clip=dooreffect;
		audio.Play ();
		
	}
}
