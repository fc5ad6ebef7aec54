/*
 * Swaps the player camera between a walking view and a fixed fishing-desk view, and draws a small
 * IMGUI page menu for that desk. Start finds the shared scene objects by name and hides both desk
 * cameras, the trigger and the web view. Update then acts each frame on the public flags deskCam,
 * clicked and moveCam. The menu buttons toggle objects and hand the view back through
 * CamToCharacter.
 */
using UnityEngine;

[System.Serializable]
public class FishingOutpostDeskCamSwitch : MonoBehaviour{
	public GameObject fishDeskCam1;
	public GameObject fishDeskCam2;
	
	public GameObject fishDesk;
	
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
	fishDesk = GameObject.Find("Fishing Desk");
	deskWebView = GameObject.Find("DeskWebView");
	// GameObject.Find skips inactive objects, so a web view that is already hidden is looked up
	// through SharedDeskObjects.FindInactive instead.
	if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
	player = GameObject.Find("Wilderness Character");
	playerCam = GameObject.Find("Player Camera");
	fishDeskCam1.SetActive(false);
	fishDeskCam2.SetActive(false);
	myTrigger.SetActive(false);
	fullMenu = true;
	bruneView = false;
	deskWebView.SetActive(false);
	moveCam = false;
	
	character = GameObject.Find("Wilderness Character");
	}
	public virtual void  Update (){
	
	// While deskCam is true, the desk camera is re-enabled every frame, undoing any button that
	// hid it.
	if(deskCam == true){
	fishDeskCam1.SetActive(true);
	}
	// The object test is false for an unassigned or destroyed camera. While clicked holds, the
	// player camera copies the desk pose each frame and myTimer stays off.
	if(fishDeskCam1 && clicked == true){
		playerCam.transform.position = fishDeskCam1.transform.position;
		playerCam.transform.rotation = fishDeskCam1.transform.rotation;
		
		player.GetComponent<myTimer>().enabled = false;
	}
	// This runs after the snap above, so a frame with both clicked and moveCam true ends at
	// playerPos, with clicked cleared.
	if(moveCam == true){
	CamToCharacter();
	}
	}
	public virtual void  CamToCharacter (){
	Debug.Log ("Cam to character");
	clicked = false;
	fishDeskCam1.SetActive(false);
	player.GetComponent<myTimer>().enabled = true;
	// Nothing in this class assigns playerPos or playerRot, so the restored pose is whatever was
	// set on them from outside.
	playerCam.transform.position = playerPos;
	playerCam.transform.rotation = playerRot;
	
	}
	public virtual void OnGUI(){
		int w  = 130, h = 190;
		int X = 8, Y= 20;
		
		if(fullMenu ==true){
		GUI.BeginGroup (new Rect (X, Y, w, h));
		GUI.Box( new Rect(0, 0, w, h), "Flip Page");
		// GUI.Button is true only in the OnGUI pass that handles the click, so each block runs
		// once per press.
		if(GUI.Button (new Rect (10,30, 150,30), "Fishing Outpost Map")){
			fishDeskCam2.SetActive(false);
			fishDeskCam1.SetActive(true);
			myTrigger.SetActive(false);
			deskWebView.SetActive(false);
		}
		if(GUI.Button (new Rect (10,70,120,30), "Settlement Map")){
			settMap.SetActiveRecursively(true);
			fishDesk.SetActive(false);
			fishDeskCam1.SetActive(false);
			fishDeskCam2.SetActive(false);
			myTrigger.SetActive(true);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		if(GUI.Button (new Rect (10,110,120,30), "Web View")){
			fishDeskCam2.SetActive(false);
			fishDeskCam1.SetActive(true);
			deskWebView.SetActive(true);
			deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
		}
		if(GUI.Button (new Rect (10,150,120,30), "Go Back")){
			fishDesk.SetActive(false);
			fishDeskCam1.SetActive(false);
			fishDeskCam2.SetActive(false);
			myTrigger.SetActive(true);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		GUI.EndGroup ();
		}
	}
}
