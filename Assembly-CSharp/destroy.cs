/*
 * Clicking plays ScaryScream and destroys the object two seconds later.
 */
using UnityEngine;

[System.Serializable]
public class destroy : MonoBehaviour {
    public AudioClip ScaryScream;
	public virtual void OnMouseDown(){
		audio.clip = ScaryScream;
		audio.Play();
		Destroy(gameObject,2);

	}
}
