/*
 * On start, plays the menucam animation and the BEGININGMIXED clip through the object's audio
 * source.
 */
using UnityEngine;

[System.Serializable]
public class cammenu : MonoBehaviour {
    public AudioClip BEGININGMIXED;
	public virtual void Start () {
		animation.Play("menucam");
		audio.clip=BEGININGMIXED;
		audio.Play();
	}
    
	
}
