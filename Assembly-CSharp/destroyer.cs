/*
 * Destroys whatever enters its trigger and wakes this object's rigidbody.
 */
using UnityEngine;

[System.Serializable]
public class destroyer : MonoBehaviour {

	public virtual void OnTriggerEnter(Collider other){
		Destroy (other.gameObject);
		rigidbody.WakeUp();
	}

}
