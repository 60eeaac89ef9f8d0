/*
 * Turns this object around Y by one degree per pixel of horizontal finger drag, summing all
 * touches each frame.
 */
using UnityEngine;

public class empty : MonoBehaviour {
	private Vector3 rotasyon;
	private float ekraninOrtasi;

	void Start () {
		rotasyon = transform.eulerAngles;
		ekraninOrtasi = Screen.width * 0.5f;
	}

	void LateUpdate () {
		foreach (Touch dokunma in Input.touches) {
			rotasyon.y += dokunma.deltaPosition.x;
		}
		transform.eulerAngles = rotasyon;
	}
}
