/*
 * Spins the object 4 degrees about y each frame; when the player enters its trigger it plays a
 * warning, and half a second later disables cubeyer's collider, gives topplayer1CLONE zero drag
 * and frozen rotation, and plays scary.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class dondgovrynsn : MonoBehaviour {
		public float flickerSpeed;
		public GameObject topplayer1CLONE;
		public AudioClip sesuyari;
	public AudioClip scary;
	private int randomizer;
	public GameObject cubeyer;
	public  dondgovrynsn () {
	flickerSpeed = 0.07f;}

	// Update is called once per frame
	public virtual void Update () {
		transform.Rotate(0,4,0);
	}
	public virtual void OnTriggerEnter(Collider other){
		if(other.tag=="player")
		{
		audio.PlayOneShot(sesuyari);
		Invoke("Fonksiyonum",0.5f);
			
		}
	}
	public virtual void Fonksiyonum(){
		cubeyer.collider.enabled=false;
		topplayer1CLONE.rigidbody.drag=0;
		topplayer1CLONE.rigidbody.constraints=RigidbodyConstraints.FreezeRotation;
		audio.PlayOneShot(scary);

	}
	public virtual void OnTriggerExit(Collider other){
		// Leaving within that half second cancels the pending Fonksiyonum call.
		if (other.tag=="player")
		CancelInvoke();
	}
	
	public virtual IEnumerator Main () {
		while ( true ) {
			if (randomizer == 0)
				GetComponent<Renderer>().enabled = false;
			else
				GetComponent<Renderer>().enabled = true;
			// A roll from 0 to 1.1 cast to int gives 1 only at 1 or above, about one time in
			// eleven, so the renderer is hidden most steps, each lasting flickerSpeed (0.07 s).
			randomizer = (int)Random.Range(0f,1.1f);
			yield return new WaitForSeconds (flickerSpeed);
		}
	}
}
