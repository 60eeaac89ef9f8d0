using UnityEngine;
using System.Collections;

using System;

public class time : MonoBehaviour {
	public AudioClip bib;//sound
	public float jy;
	public int minutes;
	public int seconds;
	public int fraction;
	public GameObject Quadkan;//level13roomda kapı scripti için
	public bool canCount;

	public time () {
		minutes = (int)(jy / 60);
		seconds = (int)(jy % 60);
		fraction = (int)(jy * 100 % 100);
		canCount = true;
	}
	
	 public void Update () {
		if(jy>0){
			// From 90 seconds down, the bib plays at most once per second, because saymaBeklet
			// re-arms canCount.
			if((jy<=90)&&(canCount==true)){
				audio.clip=bib;//sound
				audio.Play();
				canCount=false;
				StartCoroutine(saymaBeklet());
			}
		// A new beklet starts each frame while jy is above zero, and each one applies its update
		// ten seconds later.
		StartCoroutine(beklet());
		}
		if(jy<=0)
			Quadkan.active=true;
		minutes= 0;
		seconds= 0;
		fraction= 0;
		// From 60 seconds down, an object tagged bosbomba with truefalse3 must exist, or this line
		// throws.
		if(jy<=60)
			GameObject.FindGameObjectWithTag("bosbomba").GetComponent<truefalse3>().enabled=true;//booldeğerler bomba scriptindeki bombayı kapatıyor
			
	}
	public IEnumerator beklet () {
		yield return new WaitForSeconds(10);

		// For example, jy of 125.37 gives 2, 5 and 37, shown as 02:05:37.
		minutes = (int)jy / 60;
		seconds = (int)jy % 60;
		fraction = (int)(jy*100) % 100;
		jy -= Time.deltaTime; // update time
		// A value of -1 keeps the screen from dimming.
		Screen.sleepTimeout = -1;
		//we now refer to TextMesh instead of GUIText
		if(jy>0)
		GetComponent<TextMesh>().text  = String.Format("{0:00}:{1:00}:{2:00}", minutes, seconds, fraction);
	}
	
	public IEnumerator saymaBeklet () {//string zaman değerini tüm değerleri aktif ettikten
	//1 saniye sonra tekrar aktif ediyor.Zaman değerini update fonksiyonunda tekrar
	//aktif etmek performansı düşürüyordu bu yüzden böyle bir çözüm bulduk
		yield return new WaitForSeconds(1);
		canCount=true;
	}
}
