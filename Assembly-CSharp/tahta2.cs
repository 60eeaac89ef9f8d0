using UnityEngine;
using System.Collections;

public class tahta2 : MonoBehaviour {
	public GameObject @object;//tahtak (14)
	public GameObject object1;//text1207
	public GameObject object2;//tahtak (18)
	
	 public IEnumerator OnMouseDown () {//level1taturu107de
		 Destroy(object2);
		 Destroy(@object);
		// topplayer.yazilar must already be filled by topplayer.Start, or this loop throws.
		foreach(GameObject yazi in topplayer.yazilar)//tüm text tagine sahip objeler ici birer defa calisir
			yazi.active=false;
		object1.active=true;
		yield return new WaitForSeconds(4);
		object1.active=false;
	}
}
