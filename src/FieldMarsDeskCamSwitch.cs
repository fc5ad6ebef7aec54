/*
 * Runs the Field of Mars desk view, which works with two desk cameras and a character trigger.
 * Start hides both desk cameras, the trigger and the web view, and resolves the web view,
 * character and player camera by name. The menu buttons pick what is active: the map and web
 * buttons show the first desk camera and hide the second. The exits hide the desk and re-enable
 * the trigger before CamToCharacter returns the player camera to playerPos and playerRot. Update
 * snaps the camera to the first desk camera while clicked is set.
 */
using UnityEngine;
using System;
	[Serializable]
		public class FieldMarsDeskCamSwitch : MonoBehaviour{
//Cameras
	public GameObject fieldMarsDeskCam1;
	public GameObject fieldMarsDeskCam2;
//Environment
	public GameObject fieldMarsDesk;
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
		// fieldMarsDesk is not looked up here, so it has to be assigned in the Inspector for the
		// exit buttons to work.
		deskWebView = GameObject.Find("DeskWebView");
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find("Wilderness Character");
		playerCam = GameObject.Find("Player Camera");
		fieldMarsDeskCam1.SetActive(false);
		// Both desk cameras start hidden. Only the first one is ever turned back on by this class.
		fieldMarsDeskCam2.SetActive(false);
		myTrigger.SetActive(false);
		fullMenu = true;
		bruneView = false;
		deskWebView.SetActive(false);
		moveCam = false;
		character = GameObject.Find("Wilderness Character");
	}
	
//Update Method
	public virtual void Update(){
		if(deskCam)	
			fieldMarsDeskCam1.SetActive(true);	
		if(fieldMarsDeskCam1 && clicked){
			playerCam.transform.position = fieldMarsDeskCam1.transform.position;
			playerCam.transform.rotation = fieldMarsDeskCam1.transform.rotation;
			player.GetComponent<myTimer>().enabled = false;
		}	
		if(moveCam) CamToCharacter();
	}
	
//CamToCharacter Method
	public virtual void CamToCharacter(){
	Debug.Log("Cam to character");
	clicked = false;
	fieldMarsDeskCam1.SetActive(false);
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
			if(GUI.Button(new Rect(10,30,150,30), "Field of Mars Map")){
				// Shows the first desk camera in place of the second, and keeps the trigger off
				// while the map is on screen.
				fieldMarsDeskCam2.SetActive(false);
				fieldMarsDeskCam1.SetActive(true);
				myTrigger.SetActive(false);
				deskWebView.SetActive(false);
			}

			if(GUI.Button(new Rect(10,70,120,30), "Settlement Map")){
				settMap.SetActiveRecursively(true);
				fieldMarsDesk.SetActive(false);
				fieldMarsDeskCam1.SetActive(false);
				fieldMarsDeskCam2.SetActive(false);
				// The trigger is switched back on as the player leaves, so it can be used again
				// from the character.
				myTrigger.SetActive(true);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
	   
			if(GUI.Button(new Rect(10,110,120,30), "Web View")){
				fieldMarsDeskCam2.SetActive(false);
				fieldMarsDeskCam1.SetActive(true);	
				deskWebView.SetActive(true);
				deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
			}

			// Unlike Settlement Map, this leaves the second desk camera and the settlement map as
			// they are.
			if(GUI.Button(new Rect(10,150,120,30), "Go Back")){
				fieldMarsDesk.SetActive(false);
				fieldMarsDeskCam1.SetActive(false);
				myTrigger.SetActive(true);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
			GUI.EndGroup();
		}	
	}	
}
