/*
 * This object becomes tagged player once a player-tagged object hits it.
 */
using UnityEngine;

[System.Serializable]
public class coltag : MonoBehaviour {

	public virtual void OnCollisionEnter (  Collision  other  ){
		if (other.transform.tag=="player")
			transform.gameObject.tag="player";
	}
}
