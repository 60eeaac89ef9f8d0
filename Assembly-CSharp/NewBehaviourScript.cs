/*
 * A mouse click on this object plays the cekmecelen animation and the dooreffect sound.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour {
	public AudioClip dooreffect;
	void OnMouseDown () {
		animation.Play("cekmecelen");
		audio.clip = dooreffect;
		audio.Play ();
	}
}
