/*
 * A click hides sisareti and hm, shows teypdis, hides every topplayer.yazilar text and shows
 * kasetText for seven seconds. CancelInvoke first drops a pending hide, so each click restarts the
 * timer.
 */
using UnityEngine;
 
 
public class kaset : MonoBehaviour {
	
	
	public GameObject kasetText;
	public GameObject sisareti; 
	public GameObject hm;

	public GameObject teypdis;

 
	void OnMouseDown() {
		
		sisareti.renderer.active =false;
		teypdis.active = true;
		hm.collider.active= false;
		hm.renderer.active = false;
		CancelInvoke();
	foreach(GameObject yazi in topplayer.yazilar)
			yazi.active = false;
	
		kasetText.active = true;
		if(kasetText.active)
			Invoke("Kapat", 7);
		
	}
	
			void Kapat(){
				kasetText.active = false;
			}
	 
	
}
