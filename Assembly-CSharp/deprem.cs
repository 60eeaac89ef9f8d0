/*
 * Jitters ObjToShake by up to 0.02 on each axis every frame.
 */
using UnityEngine;

[System.Serializable]
public class deprem : MonoBehaviour {

	 public Transform ObjToShake;
	// Update is called once per frame
	public virtual void Update () {
		var rand1 = Random.Range(0.02f,-0.02f);
		var rand2 = Random.Range(0.02f, -0.02f);
		var rand3 = Random.Range(0.02f, -0.02f);
		 
		
		// Offsets add onto the current position, so the object wanders instead of returning to a
		// fixed point.
		ObjToShake.transform.position = ObjToShake.transform.position + new Vector3(rand1, rand2, rand3);
}

}
