/*
 * Activates Quadkan on a collision with the player, but only while shtekpi110 is active.
 */
using UnityEngine;

public class girdi : MonoBehaviour {
	public GameObject Quadkan;
	public GameObject shtekpi110;
	
	void OnCollisionEnter(Collision other){
	if(shtekpi110.active)
	if(other.transform.tag == "player")
	Quadkan.active=true;
	
	}
	
		
	}
