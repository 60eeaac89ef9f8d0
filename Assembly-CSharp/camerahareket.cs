/*
 * Spins the object 2 degrees around z each frame, so speed follows frame rate.
 */
using UnityEngine;

[System.Serializable]
public class camerahareket : MonoBehaviour {
	public virtual void Update () {
		transform.Rotate(0,0,2);
	}	
}
