/*
 * Sets the global gravity every frame from topplayer1's height: (0, normalSeviye, 0) above seviye,
 * and (0, -50, 0) at or below it.
 */
using UnityEngine;

public class gravitytop : MonoBehaviour {
	
	public GameObject topplayer1;
	public float seviye,normalSeviye;
	public AudioClip scary;
	
	// Update is called once per frame
	void Update () {
		
		if(topplayer1.transform.position.y > seviye)
		Physics.gravity = new Vector3(0,normalSeviye,0);
		
if(topplayer1.transform.position.y <= seviye) 
	Physics.gravity = new Vector3(0,-50,0);

	}
}
