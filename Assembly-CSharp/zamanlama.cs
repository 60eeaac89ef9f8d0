using UnityEngine;

public class zamanlama : MonoBehaviour {
	public float myTime = 5;

	// Update is called once per frame
	void Update () {

	
		if (myTime>0)
		{
			myTime -= Time.deltaTime;
		}

		// Loads the scene every frame once the countdown ends.
		if(myTime<=0)
		{
			Application.LoadLevel("bolumadı");
		}
	}
}
