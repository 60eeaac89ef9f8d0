/*
 * On a collision with an object tagged "player", testeretext is shown for four seconds and then
 * hidden.
 */
using UnityEngine;
using System.Collections;

public class finalenbts : MonoBehaviour {

	public GameObject testeretext;

	IEnumerator OnCollisionEnter(Collision other)
	{
		if(other.transform.tag == "player")
		{
			testeretext.active = true;
			yield return new WaitForSeconds (4);
			testeretext.active = false;
		}
	
	}
}
