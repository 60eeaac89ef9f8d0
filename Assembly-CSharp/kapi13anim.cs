/*
 * Any collider entering this trigger plays "kapi13" and activates the three Quadduman objects.
 */
using UnityEngine;

public class kapi13anim : MonoBehaviour {

	public GameObject Quadduman,Quadduman1,Quadduman2; 
				    
	void OnTriggerEnter(){
			animation.Play("kapi13");
		Quadduman.active=true;
		Quadduman1.active=true;
		Quadduman2.active=true;
		
		
		}
		
}
