/*
 * Start and Update are empty, so this component has no behaviour.
 */
using UnityEngine;

public class NewBehaviourScript2 : MonoBehaviour {

	
	void Start () {
		
	}
	
	void Update () {
		
	}
}
