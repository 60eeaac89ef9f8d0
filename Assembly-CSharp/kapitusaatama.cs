using UnityEngine;

public class kapitusaatama : MonoBehaviour {
	
	// Use this for initialization
	

	void Start () {
		
		// Plays acik on the first object tagged "kapi"; none means an exception.
		GameObject.FindGameObjectWithTag("kapi").animation.Play("acik");
	}
	
	// Update is called once per frame
	void Update () {
		
		if(Input.GetKey(KeyCode.E)){
			
		}
	}
}
