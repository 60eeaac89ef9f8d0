/*
 * Clicking toggles sayfa1, restarting a five-second auto-hide whenever it becomes visible.
 */
using UnityEngine;

[System.Serializable]
public class deneme4 : MonoBehaviour {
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
