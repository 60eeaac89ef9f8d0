using UnityEngine;

[System.Serializable]
public class dondurme3 : MonoBehaviour {

	public float x;
	public float y;
	public float z;
	// Update is called once per frame
	public virtual void Update () {
		// x, y and z are degrees per frame, not per second.
		transform.Rotate(x,y,z);
	}
}
