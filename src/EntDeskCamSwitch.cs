/*
 * Drives the Ent desk view. An IMGUI menu lets the player show the desk camera, open the
 * settlement map, load a web page or go back to the character. Start resolves the shared objects
 * by name and hides the desk camera, trigger and web view. While clicked is set, Update holds the
 * player camera at the desk camera's position and rotation and keeps the character's myTimer off.
 * CamToCharacter reverses those changes.
 */
using UnityEngine;
using System;
	[Serializable]
		public class EntDeskCamSwitch : MonoBehaviour{
//Cameras
	public GameObject entDeskCam1;
	public GameObject entDeskCam2;
//Environment
	public GameObject entDesk;
	public GameObject settMap;
//Webview
	public GameObject deskWebView;
//Character
	public GameObject character;
	public GameObject player;
//Character Camera
	public GameObject playerCam;
	public Vector3 playerPos;
	public Quaternion playerRot;
//Character Interactions
	public GameObject myTrigger;
//Desk Camera
	public Vector3 position1;
	public Quaternion rotation1;
	
//Booleans
	public bool deskCam;
	public bool fullMenu;
	public bool bruneView;
	public bool moveCam;
	public string districtURL;
	public bool clicked;
	
//Start Method
	public virtual void Start(){
		entDesk = GameObject.Find("Ent Desk");
		fullMenu = true;
		deskWebView = GameObject.Find("DeskWebView");
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find("Wilderness Character");
		playerCam = GameObject.Find("Player Camera");
		entDeskCam1.SetActive(false);
		myTrigger.SetActive(false);
		bruneView = false;
		deskWebView.SetActive(false);
		moveCam = false;
		character = GameObject.Find("Wilderness Character");
	}
	
//Update Method
	public virtual void Update(){
		if(deskCam)	
		entDeskCam1.SetActive(true);	
		if(entDeskCam1 && clicked){
			playerCam.transform.position = entDeskCam1.transform.position;
			playerCam.transform.rotation = entDeskCam1.transform.rotation;
			player.GetComponent<myTimer>().enabled = false;
		}	
		if(moveCam) CamToCharacter();
	}
	
//CamToCharacter Method
	public virtual void CamToCharacter(){
	Debug.Log("Cam to character");
	// Clearing clicked first stops Update from pulling the camera back to the desk on the next
	// frame.
	clicked = false;
	entDeskCam1.SetActive(false);
	player.GetComponent<myTimer>().enabled = true;
	playerCam.transform.position = playerPos;
	playerCam.transform.rotation = playerRot;
	}

//OnGUI Method	
	public virtual void OnGUI(){
	   int menuWidth = 150;
	   int menuHeight = 190;
	   int menuPositionX = 1;
	   int menuPositionY = 20;

	if(fullMenu){
	        GUI.BeginGroup(new Rect(menuPositionX,menuPositionY, menuWidth,menuHeight));
	        GUI.Box(new Rect(0,0, menuWidth,menuHeight), "Flip Page");
			if(GUI.Button(new Rect(10,30,150,30), "Ent Map")){
				entDeskCam1.SetActive(true);
				deskWebView.SetActive(false);
			}

			if(GUI.Button(new Rect(10,70,120,30), "Settlement Map")){
				// Switches on the settlement map and all of its children. The desk, its camera and
				// the web view are then hidden before the camera returns to the character.
				settMap.SetActiveRecursively(true);
				entDesk.SetActive(false);
				entDeskCam1.SetActive(false);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
	   
			if(GUI.Button(new Rect(10,110,120,30), "Web View")){
				entDeskCam1.SetActive(true);	
				deskWebView.SetActive(true);
				// districtURL is loaded again on every press, while the desk camera stays active
				// behind the web view.
				deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
			}

			if(GUI.Button(new Rect(10,150,120,30), "Go Back")){
				entDesk.SetActive(false);
				entDeskCam1.SetActive(false);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
			GUI.EndGroup();
		}	
	}	
}
