/*
 * Any trigger entry, from any collider, activates shtekpi106.
 */
using UnityEngine;

[System.Serializable]
public class engel106 : MonoBehaviour {
	public GameObject shtekpi106;
	public virtual void OnTriggerEnter (  ){
		shtekpi106.active=true;
	}
}
