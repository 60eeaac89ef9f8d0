using UnityEngine;

public class karartma : MonoBehaviour {
	public Color defColor;
	
	// Use this for initialization
	void Start () {
		// Saved at Start; the player leaving restores it.
		defColor = RenderSettings.ambientLight;
	}
	void OnTriggerEnter(Collider other) {
		if(other.tag=="player")
			RenderSettings.ambientLight = Color.black;
	}
	void OnTriggerExit(Collider other) {
		if(other.tag=="player")
			RenderSettings.ambientLight = defColor;
	}
}
