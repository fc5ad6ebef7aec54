using UnityEngine;

/// <summary>
/// Per-desk camera switch for the Inner Walls desk. Fields not looked up by name in Start must be
/// assigned in the inspector.
/// </summary>
[System.Serializable] public class InnWallsDeskCamSwitch : MonoBehaviour {
	public GameObject innWallsDeskCam1;
	public GameObject innWallsDeskCam2;
	public GameObject innWallsDesk;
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
	public bool lanteniaView;
	public bool moveCam;
	public string districtURL;
	public bool clicked; //has this been clicked on?
	
	public void Start () {
	fullMenu = true;
	// GameObject.Find only returns active objects, so the desk camera is found here before it is
	// deactivated a few lines below.
	innWallsDeskCam1 = GameObject.Find("Walls_Towers DeskCam");
	if (innWallsDeskCam1 == null) innWallsDeskCam1 = SharedDeskObjects.FindInactive("Walls_Towers DeskCam");
	innWallsDesk = GameObject.Find("InnWalls Desk");	//finds the desk gameobject - I find a desk works best if in line with the settlement map's view
    deskWebView = GameObject.Find("DeskWebView");		//finds the gameobject into which a web view with the district web page will load
    if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
	player = GameObject.Find("Wilderness Character");	//finds the player
	playerCam = GameObject.Find ("Player Camera");		//finds the player camera (per the default character controller loaded into the unity project when first started)
	innWallsDeskCam1.SetActive(false);					//desk camera 01 set to false
	// myTrigger is never looked up by name, so it must be assigned in the inspector or Start stops
	// here.
	myTrigger.SetActive(false);							//myTrigger set to false
	lanteniaView = false;									//lantenia view (icons not shown) set to false
	deskWebView.SetActive(false); 						//desk web view set to false
	moveCam = false;									//camera is not moving
	character = GameObject.Find("Wilderness Character");
	}//function Start
	/// <summary>
	/// Runs every frame. The checks below re-apply state rather than react to a single change.
	/// </summary>
	public void Update () {
		// While deskCam stays true, the desk camera is switched back on each frame, undoing any
		// SetActive(false) from the menu or CamToCharacter.
		if (deskCam)
			innWallsDeskCam1.SetActive(true);	//if this script, when applied to a district desk gameobject has the bool deskCam marked as true, then this will be true when game starts, if not, ensure a call is made where deskCam bool is true
		
		// While clicked is true, the player camera is pinned to the desk camera every frame and
		// myTimer is kept disabled. Only CamToCharacter clears clicked.
		if (innWallsDeskCam1 && clicked == true) {
			playerCam.transform.position = innWallsDeskCam1.transform.position; //crude solution to camera needing to be in position to display on OnGUI, need to repeatedly set to desk cam as player cam state may have changed since desk was clicked on
			playerCam.transform.rotation = innWallsDeskCam1.transform.rotation; //as above
			((myTimer)player.GetComponent(typeof(myTimer))).enabled = false;	//disable myTimer script to stop player moving whilst desk available
		}

		//comment out above to allow player to use camera
		if (moveCam == true) {
			CamToCharacter ();
		}//moveCam
	}//function Update
	
	/// <summary>
	/// Undoes the desk view: clears clicked, hides the desk camera and re-enables myTimer.
	/// playerPos and playerRot must already hold the camera pose to return to, because they are
	/// only read here.
	/// </summary>
	public void CamToCharacter () {
		//function to move camera back to character after accessing the desk
		Debug.Log("Cam to character");
		clicked = false;
		innWallsDeskCam1.SetActive(false);			//disable desk camera
		((myTimer)player.GetComponent(typeof(myTimer))).enabled = true;	//enable myTimer script
		playerCam.transform.position = playerPos; 	//set camera in its original position
		playerCam.transform.rotation = playerRot; 	//set camera in its original rotation
	}//function CamTOCharacter
	
	/// <summary>
	/// OnGUI can run several times per frame. GUI.Button only returns true on the event of the
	/// click, so each branch runs once per press.
	/// </summary>
	public void OnGUI () {
		int width = 130; //box size width
		int height = 190; //box size height
		int left = 8; //pos horiz (from left)
		int top = 20; //pos vert (from top)
		
		if (fullMenu == true) {
			// The group clips its children to a by b. A 150-wide button at x 10 shows only 120 of
			// its pixels inside the 130-wide box.
			GUI.BeginGroup (new Rect (left, top, width, height)); 						//group start
			GUI.Box (new Rect (0, 0, width, height), "Flip Page");					//box
			if (GUI.Button(new Rect(10, 30, 150, 30), "Inner Walls Map")) {	//button to flip page to the district map
				innWallsDeskCam1.SetActive(true);			//--switch to relevant desk map camera
				deskWebView.SetActive(false);						//--make sure the web view is set to false
        	}//GUI.Button Inner Walls Map
			if (GUI.Button(new Rect(10, 70, 150, 30), "Settlement Map")) {	//button to flip page to the settlement map
				// SetActiveRecursively also activates every child of the settlement map, not just
				// the root.
				settMap.SetActiveRecursively(true);						//--make sure the settlement map is set active [#1]
				innWallsDesk.SetActive(false);							//--make sure the desk map is set to false
				innWallsDeskCam1.SetActive(false);						//--make sure the desk map camera is set to false
				deskWebView.SetActive(false);							//--make sure the web view is set to false
			
				// Called last, after the desk objects are hidden, so the camera restore is the
				// final state change for this press.
				CamToCharacter();										//--move player camera back to character
        	}//GUI.Button Settlement Map
	
			if (GUI.Button(new Rect(10, 110, 120, 30),"Web View")) {		//button to flip page to the district web view
				// The view object is activated before Load so the page loads into a live view.
				innWallsDeskCam1.SetActive(true);			//--switch to relevant desk map camera
				deskWebView.SetActive(true);						//--make sure the web view is set to true
				((CoherentUIView)deskWebView.GetComponent(typeof(CoherentUIView))).View.Load(districtURL); //--make page load the district URL
        	}//GUI.Button Web View
		
			// Unlike Settlement Map, this branch leaves the settlement map as it is.
			if (GUI.Button(new Rect(10, 150, 120, 30), "Go Back")) {		//button to flip page to the district map
				innWallsDesk.SetActive(false);							//--make sure the desk map is set to false
				innWallsDeskCam1.SetActive(false);						//--make sure the desk map camera is set to false
				deskWebView.SetActive(false);							//--make sure the web view is set to false
				
				CamToCharacter();										//--move player camera back to character
        	}//GUI.Button Go Back
			GUI.EndGroup ();											//group end
		}//fullMenu
	}//function OnGUI
}//class InnWallsDeskCamSwitch

//[#1] - only with regards to contained cameras
