/*
 * When the player touches it, shows Quadbulanik and hides Quadtaban and healthcan.
 */
using UnityEngine;

[System.Serializable]
public class entaban13 : MonoBehaviour {
	public GameObject healthcan;
	public GameObject Quadtaban;
	public GameObject Quadbulanik;
	public virtual void OnCollisionEnter(Collision other){
		if(other.transform.tag=="player")
		{Quadbulanik.active=true;
		Quadtaban.active=false;
		healthcan.active=false;
		}
	}
}
