/*
 * Counts down Zaman seconds from Awake, then plays PatlamaSesi, spawns Patlama at this transform
 * and destroys this object.
 */
using UnityEngine;

public class Bomb_Timer : MonoBehaviour {
	public float Zaman;
	public GameObject Patlama;
	public AudioClip PatlamaSesi;

	void Awake () {
		Invoke ("OverTime", Zaman);
	}

	void OverTime () {
		AudioSource.PlayClipAtPoint(PatlamaSesi,transform.position);
		Instantiate(Patlama, transform.position, transform.rotation);
		Destroy (gameObject);
	}
}
