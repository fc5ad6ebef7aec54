/*
 * Moves the player camera onto the GrandProm desk camera and back, and draws the desk's IMGUI page
 * menu. Start finds the shared objects by name and hides the desk camera, the trigger and the web
 * view. Update applies the public deskCam, clicked and moveCam flags each frame. The buttons swap
 * between the desk map, the settlement map and the web view.
 */
using UnityEngine;

[System.Serializable]
public class GrandPromDeskCamSwitch : MonoBehaviour{
	public GameObject grandPromDeskCam1;
	public GameObject grandPromDeskCam2;
	
	public GameObject grandPromDesk;
	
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
	grandPromDesk = GameObject.Find("GrandProm Desk");
	deskWebView = GameObject.Find("DeskWebView");
	// Because GameObject.Find ignores inactive objects, a hidden DeskWebView is resolved through
	// SharedDeskObjects.FindInactive.
	if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
	player = GameObject.Find("Wilderness Character");
	playerCam = GameObject.Find("Player Camera");
	grandPromDeskCam1.SetActive(false);
	myTrigger.SetActive(false);
	bruneView = false;
	deskWebView.SetActive(false);
	moveCam = false;
	
	character = GameObject.Find("Wilderness Character");
	}
	public virtual void  Update (){
	
	// A true deskCam forces the desk camera back on every frame, whatever the buttons did.
	if(deskCam == true){
	grandPromDeskCam1.SetActive(true);
	}
	if(grandPromDeskCam1 && clicked == true){
		playerCam.transform.position = grandPromDeskCam1.transform.position;
		playerCam.transform.rotation = grandPromDeskCam1.transform.rotation;
		
		player.GetComponent<myTimer>().enabled = false;
	}
	if(moveCam == true){
	CamToCharacter();
	}
	}
	/// <summary>
	/// Clears clicked so Update stops snapping to the desk. It then hides the desk camera, resumes
	/// myTimer and restores the stored player pose.
	/// </summary>
	public virtual void  CamToCharacter (){
	Debug.Log ("Cam to character");
	clicked = false;
	grandPromDeskCam1.SetActive(false);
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
		// This button only re-shows the desk camera and hides the web view. It does not change the
		// second camera or the trigger.
		if(GUI.Button (new Rect (10,30, 150,30), "GrandProm Map")){
			grandPromDeskCam1.SetActive(true);
			deskWebView.SetActive(false);
		}
		if(GUI.Button (new Rect (10,70,150,30), "Settlement Map")){
			settMap.SetActiveRecursively(true);
			grandPromDesk.SetActive(false);
			grandPromDeskCam1.SetActive(false);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		// Keeps the desk camera on and loads districtURL into the DeskWebView object that the
		// other desk scripts here also look up.
		if(GUI.Button (new Rect (10,110,120,30), "Web View")){
			grandPromDeskCam1.SetActive(true);
			deskWebView.SetActive(true);
			deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
		}
		if(GUI.Button (new Rect (10,150,120,30), "Go Back")){
			grandPromDesk.SetActive(false);
			grandPromDeskCam1.SetActive(false);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		GUI.EndGroup ();
		}
	}
}
