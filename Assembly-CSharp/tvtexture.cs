/*
 * Runs the ending sequence. Start holds topplayer1 still as kinematic and shows finalaciklama. The
 * first trigger entry sets tvAcik so the rest runs only once: it starts TvOynat, shows healthcan
 * and finaltext, hides the topplayer.yazilar texts, frees x and z movement and plays bitis.
 * TvOynat shows myTexture, myTexture2 and myTexture3 on Quadtv in turn, two seconds each.
 */
using System.Collections;
using UnityEngine;

public class tvtexture : MonoBehaviour {
public GameObject Quadtv;
public GameObject finaltext;
public GameObject topplayer1;
public GameObject finalaciklama;
public GameObject healthcan;
public AudioClip bitis;
public Texture myTexture;
public Texture myTexture2;
public Texture myTexture3;

private bool tvAcik;

public void Start() {
topplayer1.rigidbody.isKinematic = true;
finalaciklama.active = true;
}

public IEnumerator OnTriggerEnter() {
if (!tvAcik) {
	tvAcik=true;
	StartCoroutine(TvOynat());
	healthcan.active = true;
        foreach (GameObject yazi in topplayer.yazilar){                
            yazi.active = false;
        }      	
		finaltext.active = true;
		// AND with the complement clears only that lock and keeps the others, rotation locks for
		// example.
		topplayer1.rigidbody.constraints = topplayer1.rigidbody.constraints & ~RigidbodyConstraints.FreezePositionX;
		topplayer1.rigidbody.constraints = topplayer1.rigidbody.constraints & ~RigidbodyConstraints.FreezePositionZ;
		
		audio.PlayOneShot(bitis);
		
		
		// The wait lasts as long as the AudioSource's assigned clip, which can differ from bitis,
		// and then the source is turned off.
		yield return new WaitForSeconds(audio.clip.length);
		gameObject.GetComponent<AudioSource>().enabled = false;
		}
}

public IEnumerator TvOynat(){
	while (true) {
			
				   Quadtv.renderer.material.mainTexture = myTexture;
				   yield return new WaitForSeconds(2);
				   Quadtv.renderer.material.mainTexture = myTexture2;
				   yield return new WaitForSeconds(2);
				   Quadtv.renderer.material.mainTexture = myTexture3;
				   yield return new WaitForSeconds(2);
				   
				   if (!tvAcik) {
				   				break;
				   				}

}

}

/// <summary>
/// Any exit hides finaltext two seconds later.
/// </summary>
public IEnumerator OnTriggerExit() {
yield return new WaitForSeconds(2);
finaltext.active = false;
}

}
