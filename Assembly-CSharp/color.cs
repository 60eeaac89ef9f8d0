using UnityEngine;

[System.Serializable]
public class color : MonoBehaviour {

	// Use this for initialization
	public virtual void  Start () {
		// Paints this object's material black once, when the object starts.
		renderer.material.color=Color.black;
	}

}
