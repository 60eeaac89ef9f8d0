/*
 * Shows cubebitisx when the object named topplayer1 collides, matched by name rather than tag.
 */
using UnityEngine;

[System.Serializable]
public class collision2 : MonoBehaviour {
public GameObject cubebitisx;
	public virtual void OnCollisionEnter (  Collision  other  ){
		if (other.transform.name=="topplayer1")
			cubebitisx.active=true;
	}
}
