/*
 * On a click, shows sparks and plays trainbreake, removes Quadsaw, and schedules Sparks and saw
 * for destruction. After 22 seconds it destroys sahtekapi and shows unlocked for two seconds.
 */
using UnityEngine;
using System.Collections;

public class inganhtr : MonoBehaviour {
	public AudioClip trainbreake;
	public GameObject Sparks,saw,sahtekapi,unlocked,inganhtryazi;
	public GameObject Quadsaw;
	
	
	
	
	IEnumerator OnMouseDown () {

	foreach(GameObject yazi in topplayer.yazilar)
			yazi.active = false;
	inganhtryazi.active = true;
	Sparks.active = true;
	
	audio.clip = trainbreake;
	audio.Play();
	
	// Sparks was activated just above, so this branch is taken.
	if(Sparks.active)
	{		
	Destroy(Sparks, 11);
	Destroy(this.saw, 10);
	Destroy(Quadsaw);
	// Disabling the collider stops further mouse clicks from restarting the sequence.
	gameObject.collider.enabled = false;
	
	foreach(GameObject yazi in topplayer.yazilar)
			yazi.active = false;
	inganhtryazi.active = false;
	
	
	yield return new WaitForSeconds (22);

	unlocked.active = true;
	Destroy(this.sahtekapi);
	yield return new WaitForSeconds (2);
	unlocked.active = false;
	
	}
	}
}
