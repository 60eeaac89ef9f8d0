using UnityEngine;
using System.Collections;

using System;

public class time2 : MonoBehaviour {//level1taturu112
	public AudioClip bomb;
	public GameObject explosion;
	public float time;
	public int minutes;
	public int seconds;
	public int fraction ;
	public AudioClip bib;//sound
	public bool canCount;

	public time2 () {
		minutes = (int)(time / 60);
		seconds = (int)(time % 60);
		fraction = (int)(time * 100 % 100);
		canCount = true;
	}
	
	 public void Update () {
		// From 30 seconds down to zero, the bib repeats at most once a second.
		if((time<=30)&&(time>0)&&(canCount==true)){
			audio.clip=bib;//sound
			audio.Play();
			canCount=false;
			StartCoroutine(saymaBeklet());
		}
		StartCoroutine(beklet());
		// At zero the explosion turns on and the bomb clip plays, once.
		if((time<=0)&&(!explosion.active)){
			explosion.active=!explosion.active;
			audio.clip=bomb;
			audio.Play();
		}
	}
	public IEnumerator beklet () {
		yield return new WaitForSeconds(10);
		// This uses the same split as time. For example, 45.5 gives 00:45:50.
		minutes = (int)time / 60;
		seconds = (int)time % 60;
		fraction = (int)(time*100) % 100;
		time -= Time.deltaTime; // update time
		Screen.sleepTimeout = -1;
		//we now refer to TextMesh instead of GUIText
		if(time>0)
		GetComponent<TextMesh>().text  = String.Format("{0:00}:{1:00}:{2:00}", minutes, seconds, fraction);
	}
	public IEnumerator saymaBeklet () {
		yield return new WaitForSeconds(1);
		canCount=true;
	}
}
