/*
 * Handles the Industrial desk's camera swap and IMGUI page menu. Start looks up the shared objects
 * by name, opens the menu, and hides the desk camera, the trigger and the web view. Update applies
 * the public deskCam, clicked and moveCam flags each frame. Buttons switch between the map, the
 * settlement map and the web view, and leave through CamToCharacter.
 */
using UnityEngine;

[System.Serializable]
public class IndustrialDeskCamSwitch : MonoBehaviour{
	public GameObject industrialDeskCam1;
	public GameObject industrialDeskCam2;
	
	public GameObject industrialDesk;
	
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
	industrialDesk = GameObject.Find("Industrial Desk");
	fullMenu = true;
	deskWebView = GameObject.Find("DeskWebView");
	// A DeskWebView that is already inactive is invisible to GameObject.Find, so it is fetched
	// through SharedDeskObjects.FindInactive.
	if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
	player = GameObject.Find("Wilderness Character");
	playerCam = GameObject.Find("Player Camera");
	industrialDeskCam1.SetActive(false);
	myTrigger.SetActive(false);
	bruneView = false;
	deskWebView.SetActive(false);
	moveCam = false;
	
	character = GameObject.Find("Wilderness Character");
	}
	public virtual void  Update (){
	
	if(deskCam == true){
	industrialDeskCam1.SetActive(true);
	}
	// While clicked holds, the player camera is moved onto industrialDeskCam1 every frame and
	// myTimer is kept disabled. CamToCharacter resets clicked.
	if(industrialDeskCam1 && clicked == true){
		playerCam.transform.position = industrialDeskCam1.transform.position;
		playerCam.transform.rotation = industrialDeskCam1.transform.rotation;
		
		player.GetComponent<myTimer>().enabled = false;
	}
	if(moveCam == true){
	CamToCharacter();
	}
	}
	public virtual void  CamToCharacter (){
	Debug.Log ("Cam to character");
	clicked = false;
	industrialDeskCam1.SetActive(false);
	player.GetComponent<myTimer>().enabled = true;
	playerCam.transform.position = playerPos;
	playerCam.transform.rotation = playerRot;
	
	}
	public virtual void OnGUI(){
		// This menu group is 150 wide at x=1, where the other desk menus use 130 wide at x=8.
		int w  = 150, h = 190;
		int X = 1, Y= 20;
		
		if(fullMenu ==true){
		GUI.BeginGroup (new Rect (X, Y, w, h));
		GUI.Box( new Rect(0, 0, w, h), "Flip Page");
		if(GUI.Button (new Rect (10,30, 150,30), "Industrial Map")){
			industrialDeskCam1.SetActive(true);
			deskWebView.SetActive(false);
		}
		if(GUI.Button (new Rect (10,70,120,30), "Settlement Map")){
			settMap.SetActiveRecursively(true);
			industrialDesk.SetActive(false);
			industrialDeskCam1.SetActive(false);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		// Keeps the desk camera on, shows the shared web view, and loads districtURL into its
		// CoherentUIView.
		if(GUI.Button (new Rect (10,110,120,30), "Web View")){
			industrialDeskCam1.SetActive(true);
			deskWebView.SetActive(true);
			deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
		}
		// Hides the desk and the web view, then CamToCharacter hides the camera again and restores
		// the player's pose and timer.
		if(GUI.Button (new Rect (10,150,120,30), "Go Back")){
			industrialDesk.SetActive(false);
			industrialDeskCam1.SetActive(false);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		GUI.EndGroup ();
		}
	}
}
