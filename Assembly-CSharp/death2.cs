/*
 * Reacts to things entering the trigger: a player shows olay and, two seconds later, Quadkan; a
 * named prop shows olay for two seconds and then has its material turned black.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class death2 : MonoBehaviour {
	public GameObject olay;
	public GameObject tablo;
	public GameObject ayna;
	public GameObject Cylinder;
	public GameObject dusalt;
	public GameObject dusalt1;
	public GameObject Quadkan;
	public virtual IEnumerator OnTriggerEnter(Collider other){
		// Tag and name checks are separate ifs, so one collider matching several runs each
		// matching branch in turn, waiting between them.
		if (other.tag=="player"){
			olay.active=true;
		yield return new WaitForSeconds(2);
		Quadkan.active=true;
		}
		// Named branches match the collider's GameObject name, so they depend on the scene objects
		// keeping these exact names.
		if (other.name=="tablo") 
		{
			olay.active=true;
		yield return new WaitForSeconds(2);
		olay.active=false;
		tablo.renderer.material.color=Color.black;
		}
		if (other.name=="ayna"){
			olay.active=true;
		yield return new WaitForSeconds(2);
		olay.active=false;
		ayna.renderer.material.color=Color.black;
		}
		if (other.name=="Cylinder"){
			olay.active=true;
		yield return new WaitForSeconds(2);
		olay.active=false;
		Cylinder.renderer.material.color=Color.black;
		}
		if (other.name=="dusalt"){
			olay.active=true;
		yield return new WaitForSeconds(2);
		olay.active=false;
		dusalt.renderer.material.color=Color.black;
		}
		if (other.name=="dusalt1"){
			olay.active=true;
		yield return new WaitForSeconds(2);
		olay.active=false;
		dusalt1.renderer.material.color=Color.black;
		}
	}
}
