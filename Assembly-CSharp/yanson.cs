/*
 * Spins the object about its local x axis at 100 degrees per second, independent of frame rate.
 */
using UnityEngine;

public class yanson : MonoBehaviour {

public void Update () {
transform.Rotate(Vector3.right * 100 * Time.deltaTime);
}
}
