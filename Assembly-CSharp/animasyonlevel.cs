using UnityEngine;

public class animasyonlevel : MonoBehaviour {

	public AudioClip kapiackpyni;

	void Start () {
		animation.Play("patlama3");
		audio.clip = kapiackpyni;
		audio.Play ();
	}

	void Update () {
		// hotel1 is requested once the animation and the sound started in Start have ended.
		if (!animation.isPlaying && !audio.isPlaying)
		Application.LoadLevel ("hotel1");
	}
}
