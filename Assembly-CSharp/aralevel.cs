/*
 * On any trigger entry, stores the current scene name under levelAdi in PlayerPrefs.
 */
using UnityEngine;

public class aralevel : MonoBehaviour {
	


	void OnTriggerEnter () {
		
		PlayerPrefs.SetString ("levelAdi", Application.loadedLevelName );
	}
}
