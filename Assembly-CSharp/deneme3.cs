/*
 * Each click toggles sayfa1; once shown, it hides itself after five seconds unless clicked again
 * first.
 */
using UnityEngine;

[System.Serializable]
public class deneme3 : MonoBehaviour {
    public GameObject sayfa1;
public virtual void OnMouseDown(){ 
		CancelInvoke();
		sayfa1.active=!sayfa1.active;
		if(sayfa1.active)
			Invoke("Kapat",5);
	}
	public virtual void Kapat(){ 
	sayfa1.active=false;

}
}
