/*
 * Keeps icinde true while a collider tagged "player" is inside this trigger.
 */
using UnityEngine;

public class girditrigger : MonoBehaviour {

public bool icinde;
void OnTriggerEnter (Collider other)
{
if(other.tag == "player")
icinde = true;
}
void OnTriggerExit (Collider other)
{
if(other.tag == "player")
icinde = false;
}
}
