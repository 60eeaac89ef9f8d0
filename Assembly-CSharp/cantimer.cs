using UnityEngine;

[System.Serializable]
public class cantimer : MonoBehaviour {
    //You create a variable, in this case a GUIText, that you will access to change the text on the screen.
    public GUIText gText;
    public float timer=10;
    public GameObject Quadbulanik;
    public GameObject Quadkan;
    
	public virtual void Update(){
       timer -= Time.deltaTime;
		if (timer<0)
			timer=0;
		int can=(int)(timer%100);
		gText.text="health       "+can.ToString("D0");
		if (timer<5)
			Quadbulanik.active=true;
		// The exact zero test holds because the clamp above sets timer to exactly 0.
		if (timer==0)
			Quadkan.active=true;

    }
}
