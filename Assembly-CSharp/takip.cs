/*
 * Every frame, turns this object so its forward axis points at MainCamera.
 */
using UnityEngine;

public class takip : MonoBehaviour {

	public Transform MainCamera; 
	
	 public void Update () {
		transform.LookAt(MainCamera);//level1taturu2
	}
}
