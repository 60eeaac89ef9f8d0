/*
 * Counts seconds down by one every 0.3 s and loads gameover when it reaches zero, while OnGUI
 * draws the remaining count with the chosen font and size.
 */
using UnityEngine;

[System.Serializable]
public class countdown1 : MonoBehaviour {
	public  float ScreenWidth = 0;
	public  float ScreenHeight = 0;
	public  float DisplayWidth = 0;
    public  float DisplayHeight = 0;	
	public int seconds = 60;
	public Font font;
	public int fontSize = 20;
     
	public virtual void Start () {
		// With seconds at 60, the first tick comes at 0.3 s and gameover loads after 60 ticks,
		// about 18 seconds.
		InvokeRepeating("CountDown", 0.3f, 0.3f);
	}
	
	public virtual void CountDown () {        
		if ((seconds-=1) == 0) {			
			CancelInvoke("CountDown");			
			Application.LoadLevel ("gameover");			
		}
	}	
public virtual void OnGUI () {
        GUI.skin.label.font = GUI.skin.button.font = GUI.skin.box.font = font;
        GUI.skin.label.fontSize = GUI.skin.box.fontSize = GUI.skin.button.fontSize = fontSize;
		// Position is screen size divided by ScreenWidth and ScreenHeight; a value of 2 puts the
		// label's corner at screen center.
		GUI.Label (new Rect (Screen.width/ScreenWidth, Screen.height/ScreenHeight, DisplayWidth, DisplayHeight), "HEALTH DOWN !!! " + seconds);
	}
}
