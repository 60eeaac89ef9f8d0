/*
 * Counts timer down from 10 while Spotlight's active state still matches the state captured in
 * Start. At zero it flips the spotlight once.
 */
using UnityEngine;

public class time3 : MonoBehaviour {//suruyenile işnı
	public GameObject Spotlight;
	public float timer;
	public bool spotlightStatus;

	public time3 () {
 		timer = 10;
	}

	public void Start () {
		spotlightStatus = Spotlight.active;
	}
 
	 public void Update () {
 		if(spotlightStatus == Spotlight.active){
 			timer -= Time.deltaTime;
 			if(timer <= 0){
 			// After the flip the two states differ, so the countdown stops and the value stays at
 			// 0.
 			timer = 0;
 			Spotlight.active = !Spotlight.active;
 			}
		}
	}
}
