using UnityEngine;

[System.Serializable]
public class cokludondrme : MonoBehaviour {

	// Update is called once per frame
	public virtual void Update () {
		// The tag is checked every frame, so retagging away from simsek stops the spin.
		if (gameObject.tag=="simsek")
		transform.Rotate (Vector3.up  * 100 * Time.deltaTime);
	}

}
