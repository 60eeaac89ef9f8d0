/*
 * Five seconds after start, sets showText so OnGUI draws a fixed label at 100, 100.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class countdown : MonoBehaviour
{
	public bool showText = false;
	public virtual void Start(){
		StartCoroutine(StopWatch(5));
	}
	public virtual IEnumerator StopWatch(float time){
		yield return new WaitForSeconds(5);
		showText = true;
	}
	public virtual void OnGUI()
	{
		// OnGUI runs on every GUI event, so the label is drawn again each time while showText
		// stays true.
		if (showText == true)
			GUI.Label(new Rect(100, 100, 300, 150), "this text will be shown after the timer ends");
	}
}
