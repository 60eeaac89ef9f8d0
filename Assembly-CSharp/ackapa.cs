/*
 * Blinks kalptexture once per second. zaman holds the next switch time and acik flips at each
 * switch, hiding the texture while acik is true.
 */
using UnityEngine;

public class ackapa : MonoBehaviour {
	public bool acik;
	public float zaman;
	public GameObject kalptexture;

	
	void Start () {
		zaman = Time.time + 1;
	}
	
	
	void Update () {
		
		if (Time.time > zaman) {
			
			zaman = Time.time + 1;
			acik = !acik;
			
			
			
			if (acik)
				kalptexture.active=false;
			else 
				kalptexture.active=true;

			
			
			
			
			
		}
	}
}
