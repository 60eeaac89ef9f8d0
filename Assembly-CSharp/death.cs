/*
 * Waits three seconds after start, then loads the hotelmenu scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class death : MonoBehaviour {

	// Use this for initialization
	public virtual IEnumerator Start () {
	
		yield return new WaitForSeconds(3);
		Application.LoadLevel ("hotelmenu");
	}
}
