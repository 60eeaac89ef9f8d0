using UnityEngine;

public class animasyonlevel : MonoBehaviour {

	public AudioClip kapiackpyni;

	void Start () {
		animation.Play("patlama3");
		audio.clip = kapiackpyni;
		audio.Play ();
	}

	void Update () {
		// Runs every frame, so hotel1 is requested on the first Update after Start.
		Application.LoadLevel ("hotel1");
	}
}
