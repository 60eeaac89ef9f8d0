using UnityEngine;
using System.Collections;

public class kitap109 : MonoBehaviour {
	
	public GameObject yuzbiryazi;
	public AudioClip sess;
	
	/// <summary>
	/// Each click starts the 5-second timer over; only the last click's timer hides the text.
	/// </summary>
	private int tiklama;
	IEnumerator OnMouseDown () {
	int bu = ++tiklama;
	
	foreach(GameObject yazi in topplayer.yazilar)
			yazi.active = false;
	
	yuzbiryazi.active = true;
		audio.clip = sess;
		audio.Play();
	
			yield return new WaitForSeconds (5);

	if (bu == tiklama)
	yuzbiryazi.active = false;
	
	}
	
}
