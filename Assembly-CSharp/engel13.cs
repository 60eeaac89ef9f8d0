/*
 * Activates sahtekapi when a player-tagged collider enters the trigger.
 */
using UnityEngine;

[System.Serializable]
public class engel13 : MonoBehaviour {
	
	
	public  GameObject sahtekapi;
	
	public virtual void OnTriggerEnter (  Collider  other  ){
		if (other.tag=="player")
			this.sahtekapi.active=true;
	}
}
