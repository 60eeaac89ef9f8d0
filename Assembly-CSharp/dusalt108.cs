/*
 * When the player enters, the player's rigidbody gets drag 1 and frozen rotation, is woken, and
 * scary plays.
 */
using UnityEngine;

[System.Serializable]
public class dusalt108 : MonoBehaviour {

	public GameObject topplayer1;
	public AudioClip scary;
	public virtual void OnTriggerEnter (  Collider  other  ){
		if (other.transform.tag=="player")
		{
			topplayer1.rigidbody.drag=1;
			topplayer1.rigidbody.constraints=RigidbodyConstraints.FreezeRotation;
			topplayer1.rigidbody.WakeUp();
		audio.PlayOneShot(scary);
		
		}
	}
}
