/*
 * Calls Destroy on this object each frame with a 20-second delay.
 */
using UnityEngine;

[System.Serializable]
public class destroyself : MonoBehaviour {

	public virtual void Update () {
		Destroy (gameObject,20);
	}
}
