using UnityEngine;

public class thanksfor : MonoBehaviour {
//level1taturu1008de teşekkür mesajı
public AudioClip bib;//sound

 public void OnMouseDown () {//level1taturu1008de
	audio.PlayOneShot(bib);
}
 /// <summary>
 /// Pressing only plays the sound; the camera moves only on release.
 /// </summary>
 public void OnMouseUp () {//level1taturu1008de
	Camera.main.transform.position=new Vector3(8,0,0);
}

}
