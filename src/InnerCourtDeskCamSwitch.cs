using UnityEngine;

/// <summary>
/// Per-desk camera switch for the Inner Courtyard desk. Both desk cameras and myTrigger are not
/// looked up by name and must be assigned in the inspector.
/// </summary>
[System.Serializable] public class InnerCourtDeskCamSwitch : MonoBehaviour {
	public GameObject innerCourtDeskCam1;
	public GameObject innerCourtDeskCam2;
	public GameObject innerCourtDesk;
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
	innerCourtDesk = GameObject.Find("InnCourt Desk");	//finds the desk gameobject - I find a desk works best if in line with the settlement map's view
	deskWebView = GameObject.Find("DeskWebView");		//finds the gameobject into which a web view with the district web page will load
	if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
	player = GameObject.Find("Wilderness Character");	//finds the player
	playerCam = GameObject.Find ("Player Camera");		//finds the player camera (per the default character controller loaded into the unity project when first started)
	// Both cameras are deactivated here, so any later GameObject.Find for them would return null.
	innerCourtDeskCam1.SetActive(false);					//desk camera 01 set to false
	innerCourtDeskCam2.SetActive(false);					//desk camera 02 set to false
	myTrigger.SetActive(false);							//myTrigger set to false
	fullMenu = true;
	lanteniaView = false;									//lantenia view (icons not shown) set to false
	deskWebView.SetActive(false); 						//desk web view set to false
	moveCam = false;									//camera is not moving
	character = GameObject.Find("Wilderness Character");
	}//function Start
	/// <summary>
	/// Runs every frame. The checks below re-apply state rather than react to a single change.
	/// </summary>
	public void Update () {
		// While deskCam stays true, camera 1 is switched back on each frame, undoing any
		// SetActive(false) from the menu or CamToCharacter.
		if (deskCam)
			innerCourtDeskCam1.SetActive(true);	//if this script, when applied to a district desk gameobject has the bool deskCam marked as true, then this will be true when game starts, if not, ensure a call is made where deskCam bool is true
		
		// While clicked is true, the player camera is pinned to camera 1 every frame and myTimer
		// is kept disabled. Only CamToCharacter clears clicked.
		if (innerCourtDeskCam1 && clicked == true) {
			playerCam.transform.position = innerCourtDeskCam1.transform.position; //crude solution to camera needing to be in position to display on OnGUI, need to repeatedly set to desk cam as player cam state may have changed since desk was clicked on
			playerCam.transform.rotation = innerCourtDeskCam1.transform.rotation; //as above
			((myTimer)player.GetComponent(typeof(myTimer))).enabled = false;	//disable myTimer script to stop player moving whilst desk available
		}

		//comment out above to allow player to use camera
		if (moveCam == true) {
			CamToCharacter ();
		}//moveCam
	}//function Update
	
	/// <summary>
	/// Clears clicked, hides camera 1 and re-enables myTimer. It leaves camera 2 as it is, which is
	/// why the menu branches switch camera 2 off themselves. playerPos and playerRot must already
	/// hold the pose to return to.
	/// </summary>
	public void CamToCharacter () {
		//function to move camera back to character after accessing the desk
		Debug.Log("Cam to character");
		clicked = false;
		innerCourtDeskCam1.SetActive(false);			//disable desk camera
		((myTimer)player.GetComponent(typeof(myTimer))).enabled = true;	//enable myTimer script
		playerCam.transform.position = playerPos; 	//set camera in its original position
		playerCam.transform.rotation = playerRot; 	//set camera in its original rotation
	}//function CamTOCharacter
	
	/// <summary>
	/// OnGUI can run several times per frame. GUI.Button only returns true on the click event.
	/// </summary>
	public void OnGUI () {
		int width = 130; //box size width
		int height = 190; //box size height
		int left = 8; //pos horiz (from left)
		int top = 20; //pos vert (from top)
		
		if (fullMenu == true) {
			// The group clips children to 130 by 190. Buttons wider than 120 at x 10 are cut at
			// the box edge.
			GUI.BeginGroup (new Rect (left, top, width, height)); 										//group start
			GUI.Box (new Rect (0, 0, width, height), "Flip Page");									//box
			if (GUI.Button(new Rect(10, 30, 100, 30), "Inner Courtyard Map")) {	//button to flip page to the district map
				// Camera 2 is turned off before camera 1 is turned on, so only one desk camera is
				// active afterwards.
				innerCourtDeskCam2.SetActive(false);									//--set inactive perhaps added camera for the base of desk
				innerCourtDeskCam1.SetActive(true);										//--switch to relevant desk map camera
				myTrigger.SetActive(false);												//--make sure the trigger box for the player is set to false
				deskWebView.SetActive(false);											//--make sure the web view is set to false
        	}
			if (GUI.Button(new Rect(10, 70, 150, 30), "Settlement Map")) {					//button to flip page to the settlement map
				settMap.SetActiveRecursively(true);											//--make sure the settlement map is set active [#1]
				innerCourtDesk.SetActive(false);											//--make sure the desk map is set to false
				innerCourtDeskCam1.SetActive(false);										//¬
				innerCourtDeskCam2.SetActive(false);										//¬ make sure the desk map camera(s) are/is set to false
				// The trigger is turned back on only when leaving the desk, so it cannot restart
				// the desk view while the menu is in use.
				myTrigger.SetActive(true);													//--make sure the trigger box for the player is set to true
				deskWebView.SetActive(false);												//--make sure the web view is set to false
				
				// Called last so the camera restore follows the hiding of the desk objects.
				CamToCharacter();															//--move player camera back to character
        	}//GUI.Button Settlement Map
		
			if (GUI.Button(new Rect(10, 110, 120, 30),"Web View")) {						//button to flip page to the district web view
				innerCourtDeskCam2.SetActive(false);									//--set the second desk camera to false
				innerCourtDeskCam1.SetActive(true);										//--switch to relevant desk map camera
				// The view object is activated before Load so the page loads into a live view.
				deskWebView.SetActive(true);											//--make sure the web view is set to true
				((CoherentUIView)deskWebView.GetComponent(typeof(CoherentUIView))).View.Load(districtURL); //--make page load the district URL
        	}//GUI.Button Web View
		
			if (GUI.Button(new Rect(10, 150, 120, 30), "Go Back")) {						//button to flip page to the district map
				innerCourtDesk.SetActive(false);										//--make sure the desk map is set to false
				innerCourtDeskCam1.SetActive(false);									//¬ 
				innerCourtDeskCam2.SetActive(false);									//¬ make sure the desk map camera(s) are/is set to false
				myTrigger.SetActive(true);												//--make sure the trigger box for the player is set to true
				deskWebView.SetActive(false);											//--make sure the web view is set to false
				
				CamToCharacter();													//--move player camera back to character
        	}//GUI.Button Go Back
			GUI.EndGroup ();											//group end
		}//fullMenu
	}//function OnGUI
}//class InnerCourtDeskCamSwitch

//[#1] - only with regards to contained cameras
