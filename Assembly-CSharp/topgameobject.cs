/*
 * Turns this object and the main camera with a drag from one finger that starts on the right half
 * of the screen. Horizontal motion turns this object about y, and vertical motion tilts the camera
 * about its local x.
 */
using UnityEngine;

public class topgameobject : MonoBehaviour {
	 private Vector3 rotasyon;
    private float camRotX;
    private float ekraninOrtasi;
    private Transform kamera;
    private Vector2 eskiMousePos;
	/// <summary>
	/// Holds the fingerId being followed; -1 means no finger is being tracked.
	/// </summary>
	private int finger;
	

	/// <summary>
	/// Starts with no finger tracked.
	/// </summary>
	public topgameobject () {
		finger = -1;
	}
 	
 	 public void  Start ()
{
        rotasyon = transform.eulerAngles;
        ekraninOrtasi = Screen.width*0.5f;
        kamera = Camera.main.transform;
        eskiMousePos = Input.mousePosition;
        // cache camera`s transform
        // cache mouse for rotation        
    }
	
	 public void LateUpdate () {	//level6,level9
        foreach(Touch t in Input.touches){
		if (finger == -1){
			if (t.phase == TouchPhase.Began){
			// A new touch is claimed only if it begins right of the screen's middle and no other
			// finger is already tracked.
			if(t.position.x>Screen.width/2){
				finger = t.fingerId;
		}
		}
		}
			else if (t.fingerId == finger){
			// Half the horizontal drag becomes yaw; a 20-pixel move right adds 10 degrees.
			rotasyon.y += t.deltaPosition.x/2;
        transform.eulerAngles = rotasyon;
        // Dragging up lowers camRotX. For example, a 40-pixel upward move subtracts 20.
        camRotX -= t.deltaPosition.y/2;
        // The pitch is clamped to the range -50 to 50 degrees, so a value of -60 becomes -50.
        if (camRotX < -50) camRotX = -50;
        else if (camRotX > 50) camRotX = 50;
        kamera.localEulerAngles = Vector3.right * camRotX;
			// When the tracked finger lifts or is cancelled, tracking resets so a new right-side
			// touch can take over.
			if ((t.phase == TouchPhase.Ended)||(t.phase == TouchPhase.Canceled))
				finger = -1;
			}
		}
	}
}
