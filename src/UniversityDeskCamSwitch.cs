/*
 * Same desk flow as the temple desk, for the university desk. Start hides camera 1, the trigger
 * and the shared web view. Update pins the player camera to camera 1 and disables myTimer while
 * clicked is true. CamToCharacter restores the timer and moves the camera to playerPos and
 * playerRot. The menu offers the district map, the settlement map, the web view and leaving.
 */
using UnityEngine;

[System.Serializable]
public class UniversityDeskCamSwitch : MonoBehaviour {
	public GameObject universityDeskCam1;
	public GameObject universityDeskCam2;
	public GameObject universityDesk;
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

	// Use this for initialization
	public virtual void Start () {
		fullMenu = true;
		universityDesk = GameObject.Find("University Desk");
		deskWebView = GameObject.Find("DeskWebView");
		// Find only sees active objects; another desk's Start may already have deactivated the
		// shared web view.
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find ("Wilderness Character");
		playerCam = GameObject.Find ("Player Camera");
		universityDeskCam1.SetActive (false);
		// myTrigger is hidden here, and no button in this class shows it again.
		myTrigger.SetActive (false);
		bruneView = false;
		deskWebView.SetActive (false);
		moveCam = false;
		
		character = GameObject.Find ("Wilderness Character");
	}
	
	// Update is called once per frame
	public virtual void Update () {

		if(deskCam)
			universityDeskCam1.SetActive (true);
		
		// The camera check fails when the object is unassigned or destroyed. Otherwise, while
		// clicked is true, the camera is pinned and the timer disabled every frame.
		if(universityDeskCam1 && clicked == true){
			playerCam.transform.position = universityDeskCam1.transform.position;
			playerCam.transform.rotation = universityDeskCam1.transform.rotation;
			((myTimer)player.GetComponent(typeof(myTimer))).enabled = false;
		}
	
		// Holding moveCam true keeps the camera at playerPos every frame.
		if(moveCam == true)
			CamToCharacter();
	}
	
	public virtual void CamToCharacter(){
		Debug.Log("Cam to character");
		// Clearing clicked stops Update from snapping the camera back onto the desk.
		clicked = false;
		universityDeskCam1.SetActive (false);
		((myTimer)player.GetComponent(typeof(myTimer))).enabled = true;
		playerCam.transform.position = playerPos;
		playerCam.transform.rotation = playerRot;
	}
	
	public virtual void OnGUI(){
		int w = 130;
		int h = 190;
		int xPos = 8;
		int yPos = 20;
		
		if(fullMenu){
			GUI.BeginGroup (new Rect (xPos, yPos, w, h));
			GUI.Box (new Rect (0, 0, w, h), "Flip Page");
			
			// Inside the 130-wide group, a 150-wide button starting at x 10 reaches 160, so these
			// two are clipped at the group's right edge.
			if (GUI.Button (new Rect (10, 30, 150, 30), "University Dist Map")) {
				universityDeskCam1.SetActive (true);
				deskWebView.SetActive (false);
			}
			
			if (GUI.Button (new Rect (10, 70, 150, 30), "Settlement Map")) {
				
				settMap.SetActiveRecursively (true);
				universityDesk.SetActive (false);
				universityDeskCam1.SetActive (false);
				deskWebView.SetActive (false);
				CamToCharacter ();
			}
			
			if (GUI.Button (new Rect (10, 110, 120, 30), "Web View")) {
				universityDeskCam1.SetActive (true);
				deskWebView.SetActive (true);
				CoherentUIView viewBrowser = (CoherentUIView)deskWebView.GetComponent(typeof(CoherentUIView));
				// Requires a CoherentUIView on deskWebView; the view loads districtURL on every
				// press.
				viewBrowser.View.Load (districtURL);
			}
			
			if (GUI.Button (new Rect (10, 150, 120, 30), "Go Back")) {
				universityDesk.SetActive (false);
				universityDeskCam1.SetActive (false);
				deskWebView.SetActive (false);
				CamToCharacter ();
			}
			
			GUI.EndGroup();
		}
	}
	
	public virtual void Main () {
	}
}
