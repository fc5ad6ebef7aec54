/*
 * Runs the external roads desk view. An on-screen menu swaps between the desk camera, the
 * settlement map and an embedded web page. Unlike the fields it shares with the other desk
 * classes, its desk camera is looked up by name in Start rather than taken only from the
 * Inspector. Start also finds the desk, web view, character and player camera, then hides the
 * camera, trigger and web view. Update and CamToCharacter move the player camera between the desk
 * camera's pose and the stored playerPos and playerRot.
 */
using UnityEngine;
using System;
	[Serializable]
		public class ExtRoadsDeskCamSwitch : MonoBehaviour{
//Cameras
	public GameObject extRoadsDeskCam1;
	public GameObject extRoadsDeskCam2;
//Environment
	public GameObject extRoadsDesk;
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
		fullMenu = true;
		// The desk camera is found by the name "Walls_Towers DeskCam". When that object is
		// inactive, Find returns null, and the helper is used to locate it instead.
		extRoadsDeskCam1 = GameObject.Find("Walls_Towers DeskCam");
		if (extRoadsDeskCam1 == null) extRoadsDeskCam1 = SharedDeskObjects.FindInactive("Walls_Towers DeskCam");
		extRoadsDesk = GameObject.Find("ExtRoads Desk");
		deskWebView = GameObject.Find("DeskWebView");
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find("Wilderness Character");
		playerCam = GameObject.Find("Player Camera");
		extRoadsDeskCam1.SetActive(false);
		// Start calls SetActive on myTrigger, so this field has to be assigned before play or
		// Start fails at this line.
		myTrigger.SetActive(false);
		bruneView = false;
		deskWebView.SetActive(false);
		moveCam = false;
		character = GameObject.Find("Wilderness Character");
	}
	
//Update Method
	public virtual void Update(){
		if(deskCam)	
		extRoadsDeskCam1.SetActive(true);	
		if(extRoadsDeskCam1 && clicked){
			playerCam.transform.position = extRoadsDeskCam1.transform.position;
			playerCam.transform.rotation = extRoadsDeskCam1.transform.rotation;
			player.GetComponent<myTimer>().enabled = false;
		}	
		if(moveCam) CamToCharacter();
	}
	
//CamToCharacter Method
	public virtual void CamToCharacter(){
	Debug.Log("Cam to character");
	clicked = false;
	extRoadsDeskCam1.SetActive(false);
	player.GetComponent<myTimer>().enabled = true;
	playerCam.transform.position = playerPos;
	playerCam.transform.rotation = playerRot;
	}

//OnGUI Method	
	public virtual void OnGUI(){
	   int menuWidth = 130;
	   int menuHeight = 190;
	   int menuPositionX = 8;
	   int menuPositionY = 20;

	if(fullMenu){
	        GUI.BeginGroup(new Rect(menuPositionX,menuPositionY, menuWidth,menuHeight));
	        GUI.Box(new Rect(0,0, menuWidth,menuHeight), "Flip Page");
			// Reactivates the desk camera and hides the web view. clicked is not set here, so the
			// player camera only moves if something else sets it.
			if(GUI.Button(new Rect(10,30,150,30), "External Roads Map")){
				extRoadsDeskCam1.SetActive(true);
				deskWebView.SetActive(false);
			}

			if(GUI.Button(new Rect(10,70,150,30), "Settlement Map")){
				settMap.SetActiveRecursively(true);
				extRoadsDesk.SetActive(false);
				extRoadsDeskCam1.SetActive(false);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
	   
			if(GUI.Button(new Rect(10,110,120,30), "Web View")){
				extRoadsDeskCam1.SetActive(true);	
				deskWebView.SetActive(true);
				deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
			}

			if(GUI.Button(new Rect(10,150,120,30), "Go Back")){
				// Hides the desk, its camera and the web view, then returns the camera without
				// showing the settlement map.
				extRoadsDesk.SetActive(false);
				extRoadsDeskCam1.SetActive(false);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
			GUI.EndGroup();
		}	
	}	
}
