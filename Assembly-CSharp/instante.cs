/*
 * Every ten seconds of frame time, spawns a copy of malzeme at this position, pushes it with force
 * (x, y, z) and wakes its body.
 */
using UnityEngine;

public class instante : MonoBehaviour {
	
	public GameObject yenimalzeme;
	public GameObject malzeme;
	public float x, y, z, timer;
	
	// Update is called once per frame
	void Update () {
		timer += Time.deltaTime;
		
		if(timer > 10){
			timer = 0;
			
			yenimalzeme = (GameObject)Instantiate(malzeme, transform.position, Quaternion.identity);
			yenimalzeme.rigidbody.AddForce(x,y,z);
			yenimalzeme.rigidbody.WakeUp();
		}
	}
}
