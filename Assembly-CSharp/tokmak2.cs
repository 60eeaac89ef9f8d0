/*
 * A click turns off three components on boskapi2: kapiacilmasi2, its Animation and its
 * AudioSource.
 */
using UnityEngine;

public class tokmak2 : MonoBehaviour {

	public GameObject boskapi2;
	
	 public void OnMouseDown () {
            boskapi2.GetComponent<kapiacilmasi2>().enabled=false;
			boskapi2.GetComponent<Animation>().enabled=false;
			boskapi2.GetComponent<AudioSource>().enabled=false;
    }
}
