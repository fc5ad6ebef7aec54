/*
 * Runs the Fields desk view. Its desk snap is split into CamToDesk, which Update calls every frame
 * while clicked is set. Start resolves the desk, web view, character and player camera by name and
 * hides both desk cameras, the trigger and the web view. The menu shows the first desk camera for
 * the map and web page, and hides the settlement map while the Fields map is shown. Its exits
 * re-enable the trigger and call CamToCharacter, which also resets the player camera's far clip
 * plane.
 */
using UnityEngine;
using System;
	[Serializable]
		public class FieldsDeskCamSwitch : MonoBehaviour{
//Cameras
	public GameObject fieldsDeskCam1;
	public GameObject fieldsDeskCam2;
//Environment
	public GameObject fieldsDesk;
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
		fieldsDesk = GameObject.Find("Fields Desk");
		deskWebView = GameObject.Find("DeskWebView");
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find("Wilderness Character");
		playerCam = GameObject.Find("Player Camera");
		fieldsDeskCam1.SetActive(false);
		fieldsDeskCam2.SetActive(false);
		myTrigger.SetActive(false);
		fullMenu = true;
		bruneView = false;
		deskWebView.SetActive(false);
		moveCam = false;
		character = GameObject.Find("Wilderness Character");
	}

//CamToDesk
	public virtual void CamToDesk(){
		playerCam.transform.position = fieldsDeskCam1.transform.position;
		playerCam.transform.rotation = fieldsDeskCam1.transform.rotation;
		player.GetComponent<myTimer>().enabled = false;
	}
	
//Update Method
	public virtual void Update(){
		if(deskCam)	
			fieldsDeskCam1.SetActive(true);
		// The snap runs before the moveCam check. If both flags are set, CamToCharacter wins in
		// the same frame and clears clicked.
		if(fieldsDeskCam1 && clicked) CamToDesk();
		if(moveCam) CamToCharacter();
	}
	
//CamToCharacter Method
	public virtual void CamToCharacter(){
		Debug.Log("Cam to character");
		clicked = false;
		fieldsDeskCam1.SetActive(false);
		player.GetComponent<myTimer>().enabled = true;
		playerCam.transform.position = playerPos;
		playerCam.transform.rotation = playerRot;
		// Sets the player camera's far clip distance to 1000 units on every return. A Camera
		// component must be on playerCam, or GetComponent returns null here.
		playerCam.GetComponent<Camera>().farClipPlane = 1000;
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
			if(GUI.Button(new Rect(10,30,150,30), "Fields Map")){
				fieldsDeskCam2.SetActive(false);
				fieldsDeskCam1.SetActive(true);
				// The settlement map is turned off with plain SetActive(false), which leaves its
				// children's own active flags unchanged. The Settlement Map button turns it on
				// with SetActiveRecursively.
				settMap.SetActive(false);
				myTrigger.SetActive(false);
				deskWebView.SetActive(false);
			}

			if(GUI.Button(new Rect(10,70,120,30), "Settlement Map")){
				settMap.SetActiveRecursively(true);
				fieldsDesk.SetActive(false);
				fieldsDeskCam1.SetActive(false);
				fieldsDeskCam2.SetActive(false);
				myTrigger.SetActive(true);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
	   
			if(GUI.Button(new Rect(10,110,120,30), "Web View")){
				fieldsDeskCam1.SetActive(true);	
				fieldsDeskCam2.SetActive(false);
				deskWebView.SetActive(true);
				deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
			}
	   
			// Matches Settlement Map, except that the settlement map is not shown.
			if(GUI.Button(new Rect(10,150,120,30), "Go Back")){
				fieldsDesk.SetActive(false);
				fieldsDeskCam1.SetActive(false);
				fieldsDeskCam2.SetActive(false);
				myTrigger.SetActive(true);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
			GUI.EndGroup();
		}
	}	
}
