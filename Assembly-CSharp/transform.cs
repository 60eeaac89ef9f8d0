/*
 * Each frame, moves this object hiz units along its local z axis, so its speed depends on the
 * frame rate.
 */
using UnityEngine;

public class transform : MonoBehaviour {
	public float hiz;
	
	 public void Update () {
		gameObject.transform.Translate (0, 0, hiz);//level2taturu108
		}
}
