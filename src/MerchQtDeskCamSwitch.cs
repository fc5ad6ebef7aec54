using UnityEngine;

/// <summary>
/// Per-desk camera switch for the Merchant Quarter desk. The desk camera and myTrigger are not
/// looked up by name and must be assigned in the inspector.
/// </summary>
[System.Serializable] public class MerchQtDeskCamSwitch : MonoBehaviour {
	public GameObject merchQtDeskCam1;
	public GameObject merchQtDeskCam2;
	public GameObject merchQtDesk;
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
	merchQtDesk = GameObject.Find("MerchQt Desk");
	deskWebView = GameObject.Find("DeskWebView");		//finds the gameobject into which a web view with the district web page will load
	if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
	player = GameObject.Find("Wilderness Character");	//finds the player
	playerCam = GameObject.Find ("Player Camera");		//finds the player camera (per the default character controller loaded into the unity project when first started)
	// The camera is deactivated at start. A GameObject.Find for it after this point would return
	// null.
	merchQtDeskCam1.SetActive(false);					//desk camera 01 set to false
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
		// While deskCam stays true, the desk camera is switched back on each frame, overriding the
		// menu's SetActive(false).
		if (deskCam)
			merchQtDeskCam1.SetActive(true);	//if this script, when applied to a district desk gameobject has the bool deskCam marked as true, then this will be true when game starts, if not, ensure a call is made where deskCam bool is true
		
		// While clicked is true, the player camera is pinned to the desk camera every frame and
		// myTimer stays disabled until CamToCharacter clears clicked.
		if (merchQtDeskCam1 && clicked == true) {
			playerCam.transform.position = merchQtDeskCam1.transform.position; //crude solution to camera needing to be in position to display on OnGUI, need to repeatedly set to desk cam as player cam state may have changed since desk was clicked on
			playerCam.transform.rotation = merchQtDeskCam1.transform.rotation; //as above
			((myTimer)player.GetComponent(typeof(myTimer))).enabled = false;	//disable myTimer script to stop player moving whilst desk available
		}

		//comment out above to allow player to use camera
		if (moveCam == true) {
			CamToCharacter ();
		}//moveCam
	}//function Update
	
	/// <summary>
	/// Clears clicked, hides the desk camera and re-enables myTimer. playerPos and playerRot must
	/// already hold the pose to return to.
	/// </summary>
	public void CamToCharacter () {
		//function to move camera back to character after accessing the desk
		Debug.Log("Cam to character");
		clicked = false;
		merchQtDeskCam1.SetActive(false);			//disable desk camera
		((myTimer)player.GetComponent(typeof(myTimer))).enabled = true;	//enable myTimer script
		playerCam.transform.position = playerPos; 	//set camera in its original position
		playerCam.transform.rotation = playerRot; 	//set camera in its original rotation
	}//function CamTOCharacter
	
	/// <summary>
	/// The box is 150 wide at x 1. A 150-wide button at x 10 shows 140 pixels inside the group's
	/// clip, and the 120-wide buttons fit whole.
	/// </summary>
	public void OnGUI () {
		int width = 150; //box size width
		int height = 190; //box size height
		int left = 1; //pos horiz (from left)
		int top = 20; //pos vert (from top)
		
		// OnGUI can run several times per frame. GUI.Button is true only on the click event.
		if (fullMenu == true) {
			GUI.BeginGroup (new Rect (left, top, width, height)); 										//group start
			GUI.Box (new Rect (0, 0, width, height), "Flip Page");									//box
			if (GUI.Button(new Rect(10, 30, 150, 30), "MerchQt Map")) {					//button to flip page to the district map
				merchQtDeskCam1.SetActive(true);									//--switch to relevant desk map camera
				deskWebView.SetActive(false);											//--make sure the web view is set to false
        	}//GUI.Button MerchQt Map
			if (GUI.Button(new Rect(10, 70, 120, 30), "Settlement Map")) {					//button to flip page to the settlement map
				// SetActiveRecursively activates the settlement map's children as well as its
				// root.
				settMap.SetActiveRecursively(true);											//--make sure the settlement map is set active [#1]
				merchQtDesk.SetActive(false);											//--make sure the desk map is set to false
				merchQtDeskCam1.SetActive(false);										//--make sure the desk map camera is set to false
				deskWebView.SetActive(false);											//--make sure the web view is set to false
				
				// Called after the desk objects are hidden, so the camera restore happens last.
				CamToCharacter();															//--move player camera back to character
        	}//GUI.Button Settlement Map
		
			if (GUI.Button(new Rect(10, 110, 120, 30),"Web View")) {						//button to flip page to the district web view
				merchQtDeskCam1.SetActive(true);									//--switch to relevant desk map camera
				// The view object is activated before Load so the page loads into a live view.
				deskWebView.SetActive(true);											//--make sure the web view is set to true
				((CoherentUIView)deskWebView.GetComponent(typeof(CoherentUIView))).View.Load(districtURL); //--make page load the district URL
        	}//GUI.Button Web View
		
			// Unlike Settlement Map, this branch does not reactivate the settlement map.
			if (GUI.Button(new Rect(10, 150, 120, 30), "Go Back")) {						//button to flip page to the district map
				merchQtDesk.SetActive(false);											//--make sure the desk map is set to false
				merchQtDeskCam1.SetActive(false);										//--make sure the desk map camera is set to false
				deskWebView.SetActive(false);											//--make sure the web view is set to false
				
				CamToCharacter();															//--move player camera back to character
        	}//GUI.Button Go Back
			GUI.EndGroup ();											//group end
		}//fullMenu
	}//function OnGUI
}//class MerchQtDeskCamSwitch

//[#1] - only with regards to contained cameras
