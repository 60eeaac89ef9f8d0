/*
 * Any trigger entry turns this object, if tagged duzen, into one tagged player.
 */
using UnityEngine;

[System.Serializable]
public class changetag : MonoBehaviour {

	public virtual void OnTriggerEnter () {
		if (gameObject.tag=="duzen")
			transform.gameObject.tag="player";
	}
}
