/*
 * Draws a 50x50 Quit Game button with its top-left corner at screen center; clicking it quits the
 * application.
 */
using UnityEngine;

public class quitapp : MonoBehaviour {
	void OnGUI()
	{
		if (GUI.Button (new Rect(Screen.width/2,Screen.height/2,50,50), "Quit Game"))
		{
			Application.Quit();
		}
	}
}
