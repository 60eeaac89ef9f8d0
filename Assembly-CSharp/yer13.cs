/*
 * Declares a behaviour whose Start and Update do nothing.
 */
using UnityEngine;

public class yer13 : MonoBehaviour {

public void Start () {

}

public void Update () {

}
}
