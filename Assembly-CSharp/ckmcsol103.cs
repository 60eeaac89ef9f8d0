/*
 * Clicking opens the drawer and reveals the bee, health and button objects together.
 */
using UnityEngine;

[System.Serializable]
public class ckmcsol103 : MonoBehaviour {
    public GameObject bee;
    public GameObject buton;
    public GameObject health;
	public virtual void OnMouseDown(){
		animation.Play ("cekmecelen");
		bee.active=true;
		health.active=true;
		buton.active=true;
	}
}
