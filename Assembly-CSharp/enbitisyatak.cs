/*
 * Plays ses and shows leveltext when the player enters; when the player leaves, hides the text and
 * disables the collider so it fires only once.
 */
using UnityEngine;

[System.Serializable]
public class enbitisyatak : MonoBehaviour {
		
		public GameObject leveltext;
		public AudioClip ses;
		
		public virtual void OnTriggerEnter (  Collider  other  ){
				if (other.tag=="player")
				{
				audio.PlayOneShot(ses);
				leveltext.active=true;
			}
			
		}
		public virtual void OnTriggerExit (  Collider  other  ){
			if (other.tag=="player")
			{
				leveltext.active=false;
				gameObject.collider.enabled=false;
				}
				
			}
}
