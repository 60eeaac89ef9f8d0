using UnityEngine;

[System.Serializable]
public class camrotate : MonoBehaviour {

	// Update is called once per frame
	public virtual void Update () {
	// Scaled by deltaTime: 20 degrees per second about x, whatever the frame rate.
	transform.Rotate (Time.deltaTime*20, 0,0);
	}

}
