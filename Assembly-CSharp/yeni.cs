/*
 * Once the player enters, frees QuadyolX and QuadyolY to physics and plays both sounds; three
 * seconds later it plays sound again and drops cubedus. From then on, Update makes dusakabin
 * follow target and keeps tahtakobay2 hidden.
 */
using System.Collections;
using UnityEngine;

public class yeni : MonoBehaviour {
public GameObject dusakabin;
public GameObject tahtakobay2;
public GameObject QuadyolX;
public GameObject QuadyolY;
public GameObject topplayer1;
public Transform target;
public float smoothTime = 0.3f;
public AudioClip sound;
public AudioClip sound2;
public GameObject cubedus;
/// <summary>
/// SmoothDamp reads and updates this speed each frame, so it has to keep its value between calls.
/// </summary>
private Vector3 velocity = Vector3.zero;
public bool girdi;



public IEnumerator OnTriggerEnter(Collider other) {
if (other.tag == "player") {
girdi = true;
}
	// girdi stays true, so after the first player entry, any collider that enters reruns the
	// sequence.
	if (girdi) {
		QuadyolX.rigidbody.isKinematic=false;
		QuadyolY.rigidbody.isKinematic=false;
			audio.PlayOneShot(sound);
			audio.PlayOneShot(sound2);
			yield return new WaitForSeconds (3);
			audio.PlayOneShot(sound);
				cubedus.rigidbody.isKinematic=false;
	cubedus.rigidbody.WakeUp();
}
}

public void Update () {
if (girdi) {
    var targetPosition = target.TransformPoint(new Vector3(0,5,-10));
    // Eases dusakabin toward 5 up and 10 back in target's space, over about smoothTime seconds.
    dusakabin.transform.position = Vector3.SmoothDamp(dusakabin.transform.position, targetPosition, ref velocity, smoothTime);
    tahtakobay2.active=false;
}
}
}
