using UnityEngine;

[System.Serializable]
public class dondurme : MonoBehaviour {

	// Update is called once per frame
	public virtual void Update () {
		// 100 degrees per second about y, whatever the frame rate.
		transform.Rotate (Vector3.up  * 100 * Time.deltaTime);
	}
}
