/*
 * Start and Update are empty, so this component adds no behaviour.
 */
using UnityEngine;

public class tagbuzdlb : MonoBehaviour {
	
	 public void Start () {
	
	}
	
	 public void Update () {
	
	}
}
