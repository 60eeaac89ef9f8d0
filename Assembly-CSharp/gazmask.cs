/*
 * On a click, hides this object's renderer, activates Quadgastop, enables Quad105's collider and
 * shows yazi for three seconds.
 */
using UnityEngine;
using System.Collections;

public class gazmask : MonoBehaviour {
	
	public GameObject yazi;
	public GameObject Quad105;
	public GameObject Quadgastop;
	

	IEnumerator OnMouseDown()
	{
	gameObject.renderer.enabled = false;
	Quadgastop.active = true;
	Quad105.collider.enabled = true;
	yazi.active = true;
	yield return new WaitForSeconds (3);
	yazi.active = false;
		
	

		
	}
}
