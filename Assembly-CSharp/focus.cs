/*
 * Clicking this object plays a beep and toggles a pause by setting Time.timeScale to 0 or 1.
 * Losing application focus also pauses. While paused, OnGUI draws a centred button covering half
 * the screen that resumes the game.
 */
using UnityEngine;

public class focus : MonoBehaviour {
	
	public AudioClip bib;
	private bool pauseMod;
	
	
	void OnGUI(){
		if(pauseMod)
		{
			if(GUI.Button(new Rect(Screen.width*0.25f, Screen.height*0.25f, Screen.width*0.5f, Screen.height*0.5f), "RESUME GAME"))
			{
				pauseMod = false;
				Time.timeScale = 1;
			}
		}
	}
	
	void OnMouseDown(){
		audio.PlayOneShot(bib);
	}
	
	void OnMouseUp () {
		if(!pauseMod)
		{
			Time.timeScale = 0;
			pauseMod = true;			
		}
		else {
			Time.timeScale = 1;
			pauseMod = false;
		}
	}
	
	void OnApplicationFocus(bool pauseMi)
	{
		// Only a focus loss (false) acts here; regaining focus leaves the game paused until the
		// player resumes it.
		if(!pauseMi)
		{
			Time.timeScale = 0;
			pauseMod = true;
			
		}
		
	}
}
