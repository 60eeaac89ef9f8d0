using UnityEngine;
using System.Collections;

public class kitap109 : MonoBehaviour {
	
	public GameObject yuzbiryazi;
	public AudioClip sess;
	
	/// <summary>
	/// Each click starts its own 5-second timer, so an earlier click may hide a later text.
	/// </summary>
	IEnumerator OnMouseDown () {
	
	foreach(GameObject ua in topplayer.yazilar)
			ua.active = false;
	
	yuzbiryazi.active = true;
		audio.clip = sess;
		audio.Play();
	
			yield return new WaitForSeconds (5);

	yuzbiryazi.active = false;
	
	}
	
}
