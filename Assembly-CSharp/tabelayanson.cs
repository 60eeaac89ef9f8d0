using UnityEngine;
using System.Collections;

public class tabelayanson : MonoBehaviour {
	public float flickerSpeed=0.07f;  //Minimal Time between a flicker
	public Color defColor; //The texture Color
	private int randomizer=0;
    
   /// <summary>
   /// The first pass always shows defColor because randomizer starts at 0. Each color then holds
   /// for flickerSpeed seconds.
   /// </summary>
   public IEnumerator Main () {
        
        while(true){
            //Material Change:
            if(randomizer==0) //if the Randomizer returns 0 than we show the normal texture
                renderer.material.color=defColor;
            else //else change it to black
                renderer.material.color=Color.black;
            
            // The int cast gives 1 only for values from 1 to 1.1, so about one step in eleven
            // turns black.
            randomizer=(int)Random.Range(0,1.1f); //Random Value for the Texture offset On/Off
            //Get a waitTime for this "flicker"
            yield return  new WaitForSeconds(flickerSpeed);
        }
    }
}
