/*
 * When the player enters, every object in topplayer.yazilar is hidden and giristext is shown. Any
 * collider leaving the trigger hides giristext again.
 */
using UnityEngine;

public class giristextdestroy : MonoBehaviour {

	public GameObject giristext;
	public GameObject level1text;
	
	void OnTriggerEnter (Collider other)
	{
	if(other.tag == "player")
	{
	foreach(GameObject yazi in topplayer.yazilar)
	yazi.active = false;
	
	giristext.active = true;
	}
	}
	void OnTriggerExit ()
	{
	
	giristext.active = false;
	}
}
