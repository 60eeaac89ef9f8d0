/*
 * Flashes DirectionLight as lightning with a thunder sound, in an endless loop. Start launches
 * SimsekTuru, which hands over to SimsekTuru_2 and then SimsekTuru_3. The last of these sets
 * Again, and Update sees it on a later frame and starts SimsekTuru once more. Each pass switches
 * the light on four times, for SimsekAcikalma seconds each, after dark waits of Aralik, Aralik_2,
 * Aralik_3 and Aralik_4 seconds.
 */
using UnityEngine;
using System.Collections;

public class Lighthing : MonoBehaviour {
	public AudioClip Ses;
	/// <summary>
	/// Seconds of darkness before the first flash of each pass; Aralik_2 to Aralik_4 are the gaps
	/// before the second to fourth flashes. With all four at 12 and SimsekAcikalma at 0.1, one pass
	/// lasts 4 × 12.1 = 48.4 seconds, and a full three-pass cycle about 145.2 seconds plus a frame.
	/// </summary>
	public float Aralik = 12;
	public float Aralik_2 = 12;
	public float Aralik_3 = 12;
	public float Aralik_4 = 12;
	/// <summary>
	/// How long each flash keeps the light on, in seconds.
	/// </summary>
	public float SimsekAcikalma = 0.1f;
	public GameObject DirectionLight;
	/// <summary>
	/// Set only at the end of SimsekTuru_3 and cleared by Update, so it is true for at most one
	/// frame per cycle.
	/// </summary>
	bool Again;
	// Use this for initialization
	void Start () {
		// The light is turned on here, but SimsekTuru switches it off before its first wait.
		DirectionLight.active = true;
		StartCoroutine(SimsekTuru ());
	}
	/// <summary>
	/// A flash is the light switched on plus one PlayClipAtPoint of Ses at this object's position,
	/// with the light going off again after SimsekAcikalma.
	/// </summary>
	IEnumerator SimsekTuru () {
		DirectionLight.active = false;
		yield return new WaitForSeconds (Aralik);
		DirectionLight.active = true;
		AudioSource.PlayClipAtPoint(Ses,transform.position);
		yield return new WaitForSeconds (SimsekAcikalma);
		DirectionLight.active = false;
		yield return new WaitForSeconds (Aralik_2);
		DirectionLight.active = true;
		AudioSource.PlayClipAtPoint(Ses,transform.position);
		yield return new WaitForSeconds (SimsekAcikalma);
		DirectionLight.active = false;
		yield return new WaitForSeconds (Aralik_3);
		DirectionLight.active = true;
		AudioSource.PlayClipAtPoint(Ses,transform.position);
		yield return new WaitForSeconds (SimsekAcikalma);
		DirectionLight.active = false;
		yield return new WaitForSeconds (Aralik_4);
		DirectionLight.active = true;
		AudioSource.PlayClipAtPoint(Ses,transform.position);
		yield return new WaitForSeconds (SimsekAcikalma);
		DirectionLight.active = false;
		// SimsekTuru hands over to SimsekTuru_2, and SimsekTuru_2 to SimsekTuru_3, so the three
		// passes run one after another.
		StartCoroutine (SimsekTuru_2 ());
	}
	/// <summary>
	/// Same four-flash sequence as SimsekTuru, started from its last step.
	/// </summary>
	IEnumerator SimsekTuru_2 () {
		DirectionLight.active = false;
		yield return new WaitForSeconds (Aralik);
		DirectionLight.active = true;
		AudioSource.PlayClipAtPoint(Ses,transform.position);
		yield return new WaitForSeconds (SimsekAcikalma);
		DirectionLight.active = false;
		yield return new WaitForSeconds (Aralik_2);
		DirectionLight.active = true;
		AudioSource.PlayClipAtPoint(Ses,transform.position);
		yield return new WaitForSeconds (SimsekAcikalma);
		DirectionLight.active = false;
		yield return new WaitForSeconds (Aralik_3);
		DirectionLight.active = true;
		AudioSource.PlayClipAtPoint(Ses,transform.position);
		yield return new WaitForSeconds (SimsekAcikalma);
		DirectionLight.active = false;
		yield return new WaitForSeconds (Aralik_4);
		DirectionLight.active = true;
		AudioSource.PlayClipAtPoint(Ses,transform.position);
		yield return new WaitForSeconds (SimsekAcikalma);
		DirectionLight.active = false;
		StartCoroutine (SimsekTuru_3 ());
	}
	/// <summary>
	/// Third and last pass of the cycle.
	/// </summary>
	IEnumerator SimsekTuru_3 () {
		DirectionLight.active = false;
		yield return new WaitForSeconds (Aralik);
		DirectionLight.active = true;
		AudioSource.PlayClipAtPoint(Ses,transform.position);
		yield return new WaitForSeconds (SimsekAcikalma);
		DirectionLight.active = false;
		yield return new WaitForSeconds (Aralik_2);
		DirectionLight.active = true;
		AudioSource.PlayClipAtPoint(Ses,transform.position);
		yield return new WaitForSeconds (SimsekAcikalma);
		DirectionLight.active = false;
		yield return new WaitForSeconds (Aralik_3);
		DirectionLight.active = true;
		AudioSource.PlayClipAtPoint(Ses,transform.position);
		yield return new WaitForSeconds (SimsekAcikalma);
		DirectionLight.active = false;
		yield return new WaitForSeconds (Aralik_4);
		DirectionLight.active = true;
		AudioSource.PlayClipAtPoint(Ses,transform.position);
		yield return new WaitForSeconds (SimsekAcikalma);
		DirectionLight.active = false;
		// Setting this flag makes Update restart the cycle from SimsekTuru.
		Again = true;
	}
	/// <summary>
	/// Restarts SimsekTuru on the frame after SimsekTuru_3 ends. Clearing Again straight away keeps
	/// only one chain of coroutines running.
	/// </summary>
	void Update () {
		if (Again) {
			StartCoroutine(SimsekTuru ());
			Again = false;
		}
	}
}
