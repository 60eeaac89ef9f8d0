/*
 * Hides Isik at start and shows it again after GeriSayim seconds.
 */
using UnityEngine;

public class Timer_2 : MonoBehaviour {
	public float GeriSayim;
	public GameObject Isik;

	void Start () {
		Isik.active = false;
		Invoke ("TimeOver", GeriSayim);
	}

	void TimeOver () {
		Isik.active = true;
	}
}
