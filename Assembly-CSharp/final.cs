/*
 * When a collider tagged "player" enters this trigger, finaltext is hidden and finalaciklama is
 * shown.
 */
using UnityEngine;

public class final : MonoBehaviour {

public GameObject finaltext;
public GameObject finalaciklama;

	void OnTriggerEnter(Collider other)
	{
		if(other.tag=="player"){
		finaltext.active = false;
		finalaciklama.active = true;
		}
		
	}
}
