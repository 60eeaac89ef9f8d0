/*
 * After the player enters, runs a timed sequence that releases props into physics one after
 * another with a sound each, then shows levelatlama and destroys sahtekapi and ENGEL13.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class engelsahte : MonoBehaviour {
	
	public  GameObject sahtekapi;
	public GameObject esya;
	public GameObject esya2;
	public GameObject esya3;
	public GameObject esya3x;
	
	public AudioClip ses;
	
	
	
	public GameObject esya4;
	public GameObject boskapi2;
	public GameObject esya5;
	public GameObject esya5x;
	public GameObject esya6;
	public GameObject esya6x;
	
	public GameObject ENGEL13;
	
	public GameObject levelatlama;
	
	
	
	/// <summary>
	/// Each player entry starts its own run of this coroutine, so entering again starts a second,
	/// overlapping sequence.
	/// </summary>
	public virtual IEnumerator    OnTriggerEnter (  Collider  other  ){
		if (other.tag=="player") 
		{
			// Delays total 66 seconds: 10, 8, 10, 10, 20 and 8.
			yield return new WaitForSeconds(10);
			
			esya.rigidbody.isKinematic=false;
			
			esya.rigidbody.WakeUp();
			audio.PlayOneShot(ses);
			yield return new WaitForSeconds(8);
			
			
			esya2.rigidbody.isKinematic=false;
			
			esya2.rigidbody.WakeUp();
			audio.PlayOneShot(ses);	
			yield return new WaitForSeconds(10);
			
			// Each x object is hidden just before its paired prop is released.
			esya5x.active=false;
			
			esya5.rigidbody.isKinematic=false;
			esya5.rigidbody.WakeUp();
			audio.PlayOneShot(ses);
			yield return new WaitForSeconds(10);
			esya6x.active=false;
			
			esya6.rigidbody.isKinematic=false;
			// The upward force of 200 throws esya6 up as it is released.
			esya6.rigidbody.AddForce(0,200,0);
			esya6.rigidbody.WakeUp();
			audio.PlayOneShot(ses);
			
			// esya4's collider turns on here, at 38 s, 28 s before esya4 itself is released and
			// pushed.
			esya4.collider.enabled=true;
			
			
			
			
			
			yield return new WaitForSeconds(20);
			
			esya3x.active=false;
			esya3.rigidbody.isKinematic=false;
			audio.PlayOneShot(ses);
			esya3.rigidbody.WakeUp();
			boskapi2.collider.enabled=false;
			yield return new WaitForSeconds(8);
			

			
			esya4.rigidbody.isKinematic=false;
			esya4.rigidbody.AddForce(300,0,100);
			esya4.rigidbody.WakeUp();
			
			audio.PlayOneShot(ses);	
			levelatlama.active=true;
			
			
			
			
			
			// Removed last, once every prop has dropped and levelatlama is shown.
			Destroy(sahtekapi);
			Destroy(ENGEL13);
		}
		
		
		
		
		
	}
}
