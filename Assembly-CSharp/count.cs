using UnityEngine;

[System.Serializable]
public class count : MonoBehaviour {
	//You create a variable, in this case a GUIText, that you will access to change the text on the screen.
	
	public GUIText gText;
	public float timer=10;
	public GameObject button;
    public GameObject kalptexture;
    public GameObject Quadkantop;
    public GameObject canuyaritext;
	public virtual void Start(){
		kalptexture.active=true;
	}
	public virtual void Update(){
		//Convert it into a string so you can display it in a text.
		timer -= Time.deltaTime;
		if (timer<0)
			timer=0;
		// Whole seconds in two digits: 7.9 shows 07.
		int can=(int)(timer%100);
		gText.text="health       "+can.ToString("D2");
		if (timer==0)
			Quadkantop.active=true;
		// While the button's renderer is off, timer is pinned to 100, so health reads 99 and never
		// runs down.
		if (!button.renderer.enabled)
			timer=100;
		// Below 30 the other texts hide and the warning shows; below 20 it hides again, a
		// 10-second window.
		if (timer<30){
			foreach(GameObject yazi in topplayer.yazilar)
				yazi.active=false;
			canuyaritext.active=true;
		}
		if (timer<20||!button.renderer.enabled)
			canuyaritext.active=false;

    }
}
