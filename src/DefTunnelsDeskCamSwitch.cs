/*
 * Runs a desk view for the DefTunnels area: an on-screen menu switches between the desk camera,
 * the settlement map and an embedded web page, and can hand the player camera back to the
 * character. Start looks up the shared scene objects by name and hides the desk camera, trigger
 * and web view. Update keeps the player camera at the desk camera's pose while clicked is set, and
 * CamToCharacter undoes that. Nothing in this class sets deskCam, clicked or moveCam to true, so
 * entering the desk view depends on other code setting them.
 */
using UnityEngine;
using System;
	[Serializable]
		public class DefTunnelsDeskCamSwitch : MonoBehaviour{
//Cameras
	public GameObject defTunnelsDeskCam1;
	public GameObject defTunnelsDeskCam2;
//Environment
	public GameObject defTunnelsDesk;
	public GameObject settMap;
//Webview
	public GameObject deskWebView;
//Character
	public GameObject character;
	public GameObject player;
//Character Camera
	public GameObject playerCam;
	/// <summary>
	/// Pose that CamToCharacter puts the player camera back to. Nothing in this class fills it, so
	/// it must come from the Inspector or from other code.
	/// </summary>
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
		defTunnelsDesk = GameObject.Find("DefTunnels Desk");
		deskWebView = GameObject.Find("DeskWebView");
		// GameObject.Find only returns active objects, so an inactive web view is found through
		// the helper instead.
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find("Wilderness Character");
		playerCam = GameObject.Find("Player Camera");
		defTunnelsDeskCam1.SetActive(false);
		myTrigger.SetActive(false);
		bruneView = false;
		deskWebView.SetActive(false);
		moveCam = false;
		character = GameObject.Find("Wilderness Character");
	}
	
//Update Method
	public virtual void Update(){
		if(deskCam)	
		defTunnelsDeskCam1.SetActive(true);	
		// A Unity object reference tests false when it is null or destroyed. While clicked stays
		// true, the player camera is snapped to the desk camera every frame and the character's
		// myTimer is kept off.
		if(defTunnelsDeskCam1 && clicked){
			playerCam.transform.position = defTunnelsDeskCam1.transform.position;
			playerCam.transform.rotation = defTunnelsDeskCam1.transform.rotation;
			player.GetComponent<myTimer>().enabled = false;
		}	
		if(moveCam) CamToCharacter();
	}
	
//CamToCharacter Method
	public virtual void CamToCharacter(){
	Debug.Log("Cam to character");
	clicked = false;
	defTunnelsDeskCam1.SetActive(false);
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
			if(GUI.Button(new Rect(10,30,150,30), "District Map")){
				defTunnelsDeskCam1.SetActive(true);
				deskWebView.SetActive(false);
			}

			if(GUI.Button(new Rect(10,70,150,30), "Settlement Map")){
				settMap.SetActiveRecursively(true);
				defTunnelsDesk.SetActive(false);
				defTunnelsDeskCam1.SetActive(false);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
	   
			if(GUI.Button(new Rect(10,110,120,30), "Web View")){
				defTunnelsDeskCam1.SetActive(true);	
				deskWebView.SetActive(true);
				deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
			}

			if(GUI.Button(new Rect(10,150,120,30), "Go Back")){
				defTunnelsDesk.SetActive(false);
				defTunnelsDeskCam1.SetActive(false);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
			GUI.EndGroup();
		}	
	}	
}
