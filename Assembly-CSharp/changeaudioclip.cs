/*
 * Plays orjclip once, waits its full length, then switches the audio source to otherclip and plays
 * that.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class changeaudioclip : MonoBehaviour {

public AudioClip orjclip;
public AudioClip otherclip;
	    public virtual IEnumerator Start () {
        audio.clip = orjclip;
        audio.Play();
        yield return new WaitForSeconds(audio.clip.length);
        audio.clip = otherclip;
        audio.Play();


    }
    
}
