/*
 * Runs the Downtown desk view, a menu-driven switch between a desk camera, the settlement map and
 * an embedded web page. Start caches the desk, web view, character and player camera by name and
 * starts with the desk camera, trigger and web view hidden. Each frame, Update turns the desk
 * camera on while deskCam is set. It also moves the player camera onto the desk camera while
 * clicked is set, and returns it to the character while moveCam is set. The OnGUI buttons change
 * which objects are active and call CamToCharacter to leave the desk.
 */
using UnityEngine;
using System;
	[Serializable]
		public class DowntownDeskCamSwitch : MonoBehaviour{
//Cameras
	public GameObject downtownDeskCam1;
	public GameObject downtownDeskCam2;
//Environment
	public GameObject downtownDesk;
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
		downtownDesk = GameObject.Find("Downtown Desk");
		fullMenu = true;
		deskWebView = GameObject.Find("DeskWebView");
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find("Wilderness Character");
		playerCam = GameObject.Find("Player Camera");
		downtownDeskCam1.SetActive(false);
		myTrigger.SetActive(false);
		bruneView = false;
		deskWebView.SetActive(false);
		moveCam = false;
		character = GameObject.Find("Wilderness Character");
	}
	
//Update Method
	public virtual void Update(){
		// While deskCam stays true, the desk camera is reactivated every frame. Any menu button
		// that deactivates it is undone on the next Update.
		if(deskCam)	
			downtownDeskCam1.SetActive(true);
		if(downtownDeskCam1 && clicked){
			playerCam.transform.position = downtownDeskCam1.transform.position;
			playerCam.transform.rotation = downtownDeskCam1.transform.rotation;
			player.GetComponent<myTimer>().enabled = false;
		}
		// This runs after the desk snap above. If clicked and moveCam are both set in one frame,
		// the camera ends at playerPos and clicked is cleared.
		if(moveCam) CamToCharacter();
	}
	
//CamToCharacter Method
	public virtual void CamToCharacter(){
	Debug.Log("Cam to character");
	clicked = false;
	downtownDeskCam1.SetActive(false);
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
	        // Button rectangles below are relative to the group origin at (1, 20). The group is
	        // closed by EndGroup inside the same if block.
	        GUI.BeginGroup(new Rect(menuPositionX,menuPositionY, menuWidth,menuHeight));
	        GUI.Box(new Rect(0,0, menuWidth,menuHeight), "Flip Page");
			if(GUI.Button(new Rect(10,30,150,30), "Downtown Map")){
				downtownDeskCam1.SetActive(true);
				deskWebView.SetActive(false);
			}

			if(GUI.Button(new Rect(10,70,120,30), "Settlement Map")){
				settMap.SetActiveRecursively(true);
				downtownDesk.SetActive(false);
				downtownDeskCam1.SetActive(false);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
	   
			if(GUI.Button(new Rect(10,110,120,30), "Web View")){
				downtownDeskCam1.SetActive(true);	
				deskWebView.SetActive(true);
				deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
			}

			if(GUI.Button(new Rect(10,150,120,30), "Go Back")){
				downtownDesk.SetActive(false);
				downtownDeskCam1.SetActive(false);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
			GUI.EndGroup();
		}
	}
}
