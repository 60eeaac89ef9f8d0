using UnityEngine;

/// <summary>
/// girdi tracks whether a "player" collider is inside this trigger. It is set on enter and cleared
/// on exit, and OnMouseDown tests it.
/// </summary>
public class target108 : MonoBehaviour {
	private bool girdi;
		 public void OnTriggerEnter (Collider other) {//level1taturu1109da target
		if(other.tag=="player"){
		girdi=true;}
	}
	
	 public void OnTriggerExit (Collider other) {//level1taturu1109da target
		if(other.tag=="player"){
		girdi=false;}
	}
	
	 public void OnMouseDown () {//level1taturu1109da target
		if(girdi){
		}
	}	
}
