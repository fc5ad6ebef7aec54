/*
 * Controls the Highways desk view and its IMGUI page menu. Start finds the shared objects by name
 * and hides the first desk camera, the trigger and the web view. Update applies the public flags
 * each frame: deskCam re-enables the camera, clicked pins the player camera to it, and moveCam
 * returns the view. The buttons switch between the map, the settlement map and the web view.
 */
using UnityEngine;

[System.Serializable]
public class HighwaysDeskCamSwitch : MonoBehaviour{
	public GameObject highwaysDeskCam1;
	public GameObject highwaysDeskCam2;
	
	public GameObject highwaysDesk;
	
	public GameObject settMap;
	
	public GameObject deskWebView;
	public GameObject character;
	public GameObject player;
	public GameObject playerCam;
	
	public Vector3 playerPos;
	public Quaternion playerRot;
	public GameObject myTrigger;
	
	public Vector3 position1;
    public Quaternion rotation1;
	
	public bool deskCam;
	public bool fullMenu;
	public bool bruneView;
	public bool moveCam;
	
	public string districtURL;
	
	public bool clicked;
	
	public virtual void  Start () {
	fullMenu = true;
	highwaysDesk = GameObject.Find("Highways Desk");
	deskWebView = GameObject.Find("DeskWebView");
	// GameObject.Find cannot return an inactive object, hence the fallback to
	// SharedDeskObjects.FindInactive.
	if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
	player = GameObject.Find("Wilderness Character");
	playerCam = GameObject.Find("Player Camera");
	highwaysDeskCam1.SetActive(false);
	myTrigger.SetActive(false);
	bruneView = false;
	deskWebView.SetActive(false);
	moveCam = false;
	
	character = GameObject.Find("Wilderness Character");
	}
	public virtual void  Update (){
	
	if(deskCam == true){
	highwaysDeskCam1.SetActive(true);
	}
	// The object check fails for a missing or destroyed camera. Otherwise, each frame with clicked
	// set copies the desk pose to the player camera and disables myTimer.
	if(highwaysDeskCam1 && clicked == true){
		playerCam.transform.position = highwaysDeskCam1.transform.position;
		playerCam.transform.rotation = highwaysDeskCam1.transform.rotation;
		
		player.GetComponent<myTimer>().enabled = false;
	}
	// Runs after the snap, so moveCam wins: a frame with both flags set ends on playerPos.
	if(moveCam == true){
	CamToCharacter();
	}
	}
	public virtual void  CamToCharacter (){
	Debug.Log ("Cam to character");
	clicked = false;
	highwaysDeskCam1.SetActive(false);
	player.GetComponent<myTimer>().enabled = true;
	playerCam.transform.position = playerPos;
	playerCam.transform.rotation = playerRot;
	
	}
	public virtual void OnGUI(){
		int w  = 130, h = 190;
		int X = 8, Y= 20;
		
		if(fullMenu ==true){
		GUI.BeginGroup (new Rect (X, Y, w, h));
		GUI.Box( new Rect(0, 0, w, h), "Flip Page");
		if(GUI.Button (new Rect (10,30, 150,30), "Highways Map")){
			highwaysDeskCam1.SetActive(true);
			deskWebView.SetActive(false);
		}
		// Shows the settlement map and its children, hides this desk and its web view, and returns
		// the camera to the character.
		if(GUI.Button (new Rect (10,70,150,30), "Settlement Map")){
			settMap.SetActiveRecursively(true);
			highwaysDesk.SetActive(false);
			highwaysDeskCam1.SetActive(false);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		if(GUI.Button (new Rect (10,110,120,30), "Web View")){
			highwaysDeskCam1.SetActive(true);
			deskWebView.SetActive(true);
			deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
		}
		// Same as Settlement Map, but settMap stays as it was.
		if(GUI.Button (new Rect (10,150,120,30), "Go Back")){
			highwaysDesk.SetActive(false);
			highwaysDeskCam1.SetActive(false);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		GUI.EndGroup ();
		}
	}
}
