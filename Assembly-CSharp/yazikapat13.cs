/*
 * A press plays bib; on release, hides finalaciklama and Quadfinltext and gives topplayer1, which
 * tvtexture's Start made kinematic, back to physics.
 */
using UnityEngine;

public class yazikapat13 : MonoBehaviour {
public GameObject finalaciklama;
public GameObject Quadfinltext;
public GameObject topplayer1;
public AudioClip bib;
public void OnMouseDown() {


				audio.PlayOneShot(bib);


}
public void OnMouseUp() {



finalaciklama.active=false;
Quadfinltext.active=false;
topplayer1.rigidbody.isKinematic=false;
}
}
