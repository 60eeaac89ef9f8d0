/*
 * When the player hits this object, the player's rigidbody gets drag 1, global gravity gains a
 * sideways pull of 3 along x, the camera's audio gives way to the Quad's, and kayganzemin shows
 * for five seconds; the gravity change outlasts the coroutine.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class coll106 : MonoBehaviour {

	public GameObject topplayer1;
	public GameObject Quad;
	
	public GameObject MainCmera;
	public GameObject kayganzemin;
	public virtual IEnumerator OnCollisionEnter(Collision other){
		if (other.transform.tag=="player"){

			topplayer1.rigidbody.drag=1;
			Physics.gravity = new Vector3(3, -9.81f, 0.0f);
			MainCmera.GetComponent<AudioSource>().enabled=false;
			Quad.GetComponent<AudioSource>().enabled=true;
		kayganzemin.active=true;
		yield return new WaitForSeconds(5);
		kayganzemin.active=false;
		
		}
	}
}
