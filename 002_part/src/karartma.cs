using UnityEngine;

public class karartma : MonoBehaviour {
	public Color defColor;
	
	// Use this for initialization
	void Start () {
		// Saved at Start; any collider leaving restores it, not only the player.
		defColor = RenderSettings.ambientLight;
	}
	void OnTriggerEnter(Collider other) {
		if(other.tag=="player")
			RenderSettings.ambientLight = Color.black;
	}
	void OnTriggerExit() {
		RenderSettings.ambientLight = defColor;
	}
}
