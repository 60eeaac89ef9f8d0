/*
 * Clicking destroys this object after a one-second delay.
 */
using UnityEngine;

[System.Serializable]
public class destroy1 : MonoBehaviour {

	public virtual void OnMouseDown(){
	Destroy (gameObject,1);
	}
}
