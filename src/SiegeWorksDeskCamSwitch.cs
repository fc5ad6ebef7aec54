/*
 * Moves the player camera onto a fixed desk camera and back, and draws a four-button page menu.
 * Start looks up shared objects by name and hides the desk camera, trigger and web view. While
 * clicked is set, Update pins the player camera to the desk camera and disables myTimer.
 * CamToCharacter reverses both and restores the stored pose.
 */
using UnityEngine; 

[System.Serializable]
public class SiegeWorksDeskCamSwitch : MonoBehaviour {
	public GameObject siegeWorksDeskCam1;
	public GameObject siegeWorksDeskCam2;
	public GameObject siegeWorksDesk;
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
	
	public bool deskCam = false;
	public bool fullMenu;
	public bool bruneView = false;
	public bool moveCam = false;
	public string districtURL;
	public bool clicked = false;

	public virtual void Start () {
		
		siegeWorksDesk = GameObject.Find("SiegeWorks Desk");
		fullMenu = true;
		deskWebView = GameObject.Find("DeskWebView");
		// GameObject.Find only returns active objects, so a web view that starts inactive is found
		// through the fallback lookup.
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find("Wilderness Character");
		playerCam = GameObject.Find("Player Camera");
		
		siegeWorksDeskCam1.SetActive(false);
		myTrigger.SetActive(false);
		bruneView = false;
		
		deskWebView.SetActive(false);
		moveCam = false;
		character = GameObject.Find("Wilderness Character");
	}

	// Update is called once per frame
	public virtual void Update () {
		// This is checked every frame, so a deskCam left true switches the desk camera on again
		// right after CamToCharacter or Go Back turns it off.
		if(deskCam)
			siegeWorksDeskCam1.SetActive(true);
		
		if(siegeWorksDeskCam1 && clicked){
			playerCam.transform.position = siegeWorksDeskCam1.transform.position;
			playerCam.transform.rotation = siegeWorksDeskCam1.transform.rotation;
			
			player.GetComponent<myTimer>().enabled = false;
		}
		if(moveCam)
			CamToCharacter();
	}
	
	public virtual void CamToCharacter(){
		Debug.Log("Cam to character");
		// Clearing clicked first keeps the next Update from snapping the player camera back onto
		// the desk camera.
		clicked = false;			
		siegeWorksDeskCam1.SetActive(false);
		player.GetComponent<myTimer>().enabled = true;
		// playerPos and playerRot are never assigned here, so the camera returns to whatever pose
		// the component was given.
		playerCam.transform.position = playerPos;
		playerCam.transform.rotation = playerRot;
	}
	
	public virtual void OnGUI () {
		
		var sWidth = 150;
		var sHeight = 190;
		
	
		var marginLeft = 1;
		var marginTop = 20;
		
		if(fullMenu){
		// Button rects below are relative to this group, so the first button's top-left lands at
		// screen (1 + 10, 20 + 30) = (11, 50).
		GUI.BeginGroup (new Rect (marginLeft, marginTop, sWidth , sHeight));
		GUI.Box (new Rect (0,0, sWidth, sHeight), "Flip Page");
		
		if (GUI.Button (new Rect (10,30, 150, 30	), "SiegeWorks Map" )) {
			siegeWorksDeskCam1.SetActive(true);
			deskWebView.SetActive(false);
		}
		
		if (GUI.Button (new Rect (10,70, 120, 30	), "Settlement Map" )) {
			settMap.SetActiveRecursively(true);
			siegeWorksDesk.SetActive(false);
			siegeWorksDeskCam1.SetActive(false);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		
		if (GUI.Button (new Rect (10,110, 120, 30	), "Web View" )) {
			siegeWorksDeskCam1.SetActive(true);
			deskWebView.SetActive(true);
			deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
		}
		
		if (GUI.Button (new Rect (10,150, 120, 30), "Go Back" )) {
			siegeWorksDesk.SetActive(false);
			siegeWorksDeskCam1.SetActive(false);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		GUI.EndGroup ();
		}
	}

}
