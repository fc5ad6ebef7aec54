/*
 * Handles the EsqHill desk view. A menu toggles the desk camera, the settlement map and a web
 * view, and returns control to the character. Start caches the scene objects by name and hides the
 * desk camera, trigger and web view. Update then follows the deskCam, clicked and moveCam flags
 * each frame: it activates the desk camera, snaps the player camera to it, or calls
 * CamToCharacter. The menu's exit buttons deactivate the desk and end with CamToCharacter, which
 * restores the saved player pose.
 */
using UnityEngine;
using System;
	[Serializable]
		public class EsqHillDeskCamSwitch : MonoBehaviour{
//Cameras
	public GameObject esqHillDeskCam1;
	public GameObject esqHillDeskCam2;
//Environment
	public GameObject esqHillDesk;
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
		esqHillDesk = GameObject.Find("EsqHill Desk");
		deskWebView = GameObject.Find("DeskWebView");
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find("Wilderness Character");
		playerCam = GameObject.Find("Player Camera");
		esqHillDeskCam1.SetActive(false);
		myTrigger.SetActive(false);
		bruneView = false;
		deskWebView.SetActive(false);
		moveCam = false;
		character = GameObject.Find("Wilderness Character");
	}
	
//Update Method
	public virtual void Update(){
		if(deskCam)	
		esqHillDeskCam1.SetActive(true);	
		if(esqHillDeskCam1 && clicked){
			playerCam.transform.position = esqHillDeskCam1.transform.position;
			playerCam.transform.rotation = esqHillDeskCam1.transform.rotation;
			player.GetComponent<myTimer>().enabled = false;
		}	
		if(moveCam) CamToCharacter();
	}
	
//CamToCharacter Method
	public virtual void CamToCharacter(){
	Debug.Log("Cam to character");
	clicked = false;
	esqHillDeskCam1.SetActive(false);
	// myTimer was disabled while the desk view held the camera. Re-enabling it here restores it
	// for the character.
	player.GetComponent<myTimer>().enabled = true;
	playerCam.transform.position = playerPos;
	playerCam.transform.rotation = playerRot;
	}

//OnGUI Method	
	public virtual void OnGUI(){
	   // The menu box sits 8 px from the left and 20 px from the top, and is 130 wide and 190
	   // high. Buttons are 30 px tall at y 30, 70, 110 and 150, leaving 10 px between them. The
	   // last one ends at 150 + 30 = 180, leaving 10 px of box below.
	   int menuWidth = 130;
	   int menuHeight = 190;
	   int menuPositionX = 8;
	   int menuPositionY = 20;
	

	if(fullMenu){
	        GUI.BeginGroup(new Rect(menuPositionX,menuPositionY, menuWidth,menuHeight));
	        GUI.Box(new Rect(0,0, menuWidth,menuHeight), "Flip Page");
			if(GUI.Button(new Rect(10,30,150,30), "District Map")){
				esqHillDeskCam1.SetActive(true);
				deskWebView.SetActive(false);
			}

			if(GUI.Button(new Rect(10,70,150,30), "Settlement Map")){
				settMap.SetActiveRecursively(true);
				esqHillDesk.SetActive(false);
				esqHillDeskCam1.SetActive(false);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
	   
			if(GUI.Button(new Rect(10,110,120,30), "Web View")){
				esqHillDeskCam1.SetActive(true);	
				deskWebView.SetActive(true);
				deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
			}

			// Go Back does the same as Settlement Map, except that settMap is left as it is.
			if(GUI.Button(new Rect(10,150,120,30), "Go Back")){
				esqHillDesk.SetActive(false);
				esqHillDeskCam1.SetActive(false);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
			GUI.EndGroup();
		}
	}
}
