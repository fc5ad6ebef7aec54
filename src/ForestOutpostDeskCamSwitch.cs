/*
 * Switches between the player's camera and a fixed forest-desk camera, and draws the desk's IMGUI
 * page menu. Start resolves the shared objects by name, hides both desk cameras, the trigger and
 * the web view, and opens the menu. Update applies the public deskCam, clicked and moveCam flags
 * each frame. The buttons show or hide the map, the settlement map and the web view, and leave the
 * desk through CamToCharacter.
 */
using UnityEngine;

[System.Serializable]
public class ForestOutpostDeskCamSwitch : MonoBehaviour{
	public GameObject forestDeskCam1;
	public GameObject forestDeskCam2;
	
	public GameObject forestDesk;
	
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
	forestDesk = GameObject.Find("Forest Desk");
	deskWebView = GameObject.Find("DeskWebView");
	// GameObject.Find returns only active objects, so a hidden DeskWebView is found through
	// SharedDeskObjects.FindInactive.
	if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
	player = GameObject.Find("Wilderness Character");
	playerCam = GameObject.Find("Player Camera");
	forestDeskCam1.SetActive(false);
	forestDeskCam2.SetActive(false);
	myTrigger.SetActive(false);
	fullMenu = true;
	bruneView = false;
	deskWebView.SetActive(false);
	moveCam = false;
	
	character = GameObject.Find("Wilderness Character");
	}
	public virtual void  Update (){
	
	if(deskCam == true){
	forestDeskCam1.SetActive(true);
	}
	// Each frame that clicked stays true, the player camera is moved onto the desk camera's pose
	// and the player's myTimer is disabled.
	if(forestDeskCam1 && clicked == true){
		playerCam.transform.position = forestDeskCam1.transform.position;
		playerCam.transform.rotation = forestDeskCam1.transform.rotation;
		
		player.GetComponent<myTimer>().enabled = false;
	}
	// If moveCam stays true, CamToCharacter runs every frame, holding the camera at playerPos and
	// keeping clicked false.
	if(moveCam == true){
	CamToCharacter();
	}
	}
	public virtual void  CamToCharacter (){
	Debug.Log ("Cam to character");
	clicked = false;
	forestDeskCam1.SetActive(false);
	player.GetComponent<myTimer>().enabled = true;
	playerCam.transform.position = playerPos;
	playerCam.transform.rotation = playerRot;
	
	}
	public virtual void OnGUI(){
		// Menu group origin and size in screen pixels. The button rects below are relative to the
		// group's top-left corner.
		int w  = 130, h = 190;
		int X = 8, Y= 20;
		
		if(fullMenu ==true){
		GUI.BeginGroup (new Rect (X, Y, w, h));
		GUI.Box( new Rect(0, 0, w, h), "Flip Page");
		if(GUI.Button (new Rect (10,30, 150,30), "Forest Outpost Map")){
			forestDeskCam2.SetActive(false);
			forestDeskCam1.SetActive(true);
			myTrigger.SetActive(false);
			deskWebView.SetActive(false);
		}
		if(GUI.Button (new Rect (10,70,120,30), "Settlement Map")){
			// SetActiveRecursively activates settMap together with all of its children.
			settMap.SetActiveRecursively(true);
			forestDesk.SetActive(false);
			forestDeskCam1.SetActive(false);
			forestDeskCam2.SetActive(false);
			myTrigger.SetActive(true);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		if(GUI.Button (new Rect (10,110,120,30), "Web View")){
			forestDeskCam2.SetActive(false);
			forestDeskCam1.SetActive(true);
			deskWebView.SetActive(true);
			deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
		}
		if(GUI.Button (new Rect (10,150,120,30), "Go Back")){
			// forestDeskCam1 is switched on here, but CamToCharacter below switches it off again.
			// After Go Back it ends inactive unless deskCam re-enables it on the next frame.
			forestDeskCam1.SetActive(true);
			forestDesk.SetActive(false);
			forestDeskCam2.SetActive(false);
			myTrigger.SetActive(true);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		GUI.EndGroup ();
		}
	}
}
