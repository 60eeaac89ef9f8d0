/*
 * Plays sess on press. On release, the object moves to the integer position fields and turns
 * further by the rotation fields each time.
 */
using UnityEngine;

public class girskapiyazi : MonoBehaviour {

	public AudioClip sess;
	public int positionX,positionY,positionZ,rotateX,rotateY,rotateZ;
	void OnMouseDown()
	{
		audio.clip =sess;
		audio.Play();
	}
	
	void OnMouseUp () {
		gameObject.transform.position = new Vector3(positionX,positionY,positionZ);
		gameObject.transform.Rotate(rotateX,rotateY,rotateZ);
		}
}
