/*
 * When the player enters, turns yer's audio on and cam's off, resets the ambient light to
 * defColor, saves the loaded level's name under levelAdi, and shows tuneltexts alone for three
 * seconds.
 */
using System.Collections;
using UnityEngine;

public class tunel13 : MonoBehaviour {
public Color defColor;
public GameObject tuneltexts;
public GameObject cam;
public GameObject yer;



public IEnumerator OnTriggerEnter (Collider other) {
if (other.tag == "player") {

yer.GetComponent<AudioSource>().enabled = true;
cam.GetComponent<AudioSource>().enabled = false;
RenderSettings.ambientLight = defColor;
PlayerPrefs.SetString("levelAdi", Application.loadedLevelName);
        foreach (GameObject yazi in topplayer.yazilar){                
            yazi.active = false;
        }
tuneltexts.active = true;
// Because OnTriggerEnter returns IEnumerator, Unity runs it as a coroutine, so this wait does not
// stall the frame.
yield return new WaitForSeconds(3);
tuneltexts.active = false;

}
}
}
