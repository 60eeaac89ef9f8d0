/*
 * Fills the TextMesh with the Turkish or Spanish string when the system uses that language,
 * otherwise the English one, then destroys this component.
 */
using UnityEngine;

[System.Serializable]
public class dil3d : MonoBehaviour {
	public  string ingilizceYazi;
	
	public  string turkceYazi;
	
	
	
	public  string ispanyolcaYazi;
	
	public virtual void Awake () {
		
		if (Application.systemLanguage == SystemLanguage.Turkish)
			
			GetComponent<TextMesh>().text=turkceYazi;
		
		else if(Application.systemLanguage == SystemLanguage.Spanish)
			
			GetComponent<TextMesh>().text=ispanyolcaYazi;
		
		else
			
			GetComponent<TextMesh>().text=ingilizceYazi;
		
		Destroy(this);
		
	}
}
