using UnityEngine;

public class topplayer : MonoBehaviour {

	/// <summary>
	/// This static array is filled once in Start and shared by every script that hides texts.
	/// </summary>
	[System.NonSerialized]public static GameObject[] yazilar;//level1taturu1de backToMenu butonuna basıldığında text'leri kapatıyor	
 	public Transform childObje;
	private Joystick joystick ;

	 public void  Start ()
{
	// FindGameObjectsWithTag lists only active objects, so GUIText-tagged objects must start
	// active to be included.
	yazilar=GameObject.FindGameObjectsWithTag("GUIText");//level1taturu1de backToMenu butonuna basıldığında text'leri kapatıyor
	foreach(GameObject yazi in yazilar){//level1taturu1de backToMenu butonuna basıldığında text'leri kapatıyor*tagindeki objelerin aktifliğini kapatıyor
		yazi.active=false;
	if(yazi.audio)
		yazi.audio.enabled=true;//level1taturu1de backToMenu butonuna basıldığında text'leri kapatıyor
	}

	joystick=GetComponent<Joystick>();
}
 	
 	 public void FixedUpdate () {
			Vector3 direction= childObje.forward;
			    // Flattening forward keeps camera pitch from pushing the player vertically. The
			    // push is 40 times the joystick value.
			    direction.y = 0;
					rigidbody.AddForce(direction*joystick.sonuc.y*40);
				direction= childObje.right;
					rigidbody.AddForce(direction*joystick.sonuc.x*40);
	}
}
