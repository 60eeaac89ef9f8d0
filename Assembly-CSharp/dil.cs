/*
 * Sets the GUIText to the string for the system language, Turkish or Spanish, with English for any
 * other, then removes this component since its work is done.
 */
using UnityEngine;

[System.Serializable]
public class dil : MonoBehaviour {

	public string ingilizceYazi;
	
	public  string turkceYazi;
	
	
	
	public  string ispanyolcaYazi;
	
	public virtual void Awake () {
		
		if (Application.systemLanguage == SystemLanguage.Turkish)
			
			GetComponent<GUIText>().text=turkceYazi;
		
		else if(Application.systemLanguage == SystemLanguage.Spanish)
			
			GetComponent<GUIText>().text=ispanyolcaYazi;
		
		else
			
			GetComponent<GUIText>().text=ingilizceYazi;
		
		Destroy(this);
		
	}
}
