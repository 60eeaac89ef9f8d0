using UnityEngine;

[System.Serializable]
public class dondurme2 : MonoBehaviour {

	// Update is called once per frame
	public virtual void Update () {
		// 2 degrees per frame, so spin speed follows the frame rate.
		transform.Rotate(0,2,0);
	}
}
