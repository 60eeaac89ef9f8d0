/*
 * Sets the scene's ambient light to black when the player enters; defColor keeps the value read at
 * Start.
 */
using UnityEngine;

public class karartma3 : MonoBehaviour {
	public Color defColor;
	
	// Use this for initialization
	void Start () {
		defColor = RenderSettings.ambientLight;
	}
	void OnTriggerEnter(Collider other) {
		if(other.tag=="player")
			RenderSettings.ambientLight = Color.black;
	}
}
