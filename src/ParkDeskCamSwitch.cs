/*
 * Switches the player camera to and from the Park desk. While clicked is true, Update holds the
 * player camera at parkDeskCam1's position and rotation and keeps the player's myTimer disabled.
 * CamToCharacter reverses that using the stored playerPos and playerRot. Start resolves the desk,
 * player, camera and shared web view by name, then hides the desk camera, myTrigger and the web
 * view. OnGUI offers a boxed menu for the desk map, districtURL in the web view, the settlement
 * map, or going back.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ParkDeskCamSwitch : MonoBehaviour {

	public GameObject parkDeskCam1;
	public GameObject parkDeskCam2;
	public GameObject parkDesk;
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
	/// <summary>
	/// This is raised by outside code. Update then locks the camera to the desk view each frame
	/// until CamToCharacter resets it.
	/// </summary>
	public bool clicked = false;
	
	public virtual void Start() {

		parkDesk = GameObject.Find ("Park Desk");
		fullMenu = true;
		deskWebView = GameObject.Find ("DeskWebView");
		// GameObject.Find misses the web view once another desk's Start has made it inactive, so
		// this inactive search covers that order of startup.
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find ("Wilderness Character");
		playerCam = GameObject.Find ("Player Camera");
		parkDeskCam1.SetActive (false);
		myTrigger.SetActive (false);
		bruneView = false;
		deskWebView.SetActive (false);
		moveCam = false;
		character = GameObject.Find ("Wilderness Character");
	}
	
	public virtual void Update(){

		// While deskCam is true, the desk camera is switched back on every frame.
		if (deskCam == true) {
			parkDeskCam1.SetActive (true);
		}
		
		// Only a missing or destroyed camera fails this test; an inactive one still passes.
		if (parkDeskCam1 && clicked == true) {
			playerCam.transform.position = parkDeskCam1.transform.position;
			playerCam.transform.rotation = parkDeskCam1.transform.rotation;
			player.GetComponent<myTimer> ().enabled = false;
		}
		// As long as moveCam is true, the camera is sent back to the character on every frame.
		if (moveCam == true) {
			CamToCharacter ();
		}
	}
	
	/// <summary>
	/// playerPos and playerRot are not written in this class, so they must be set from outside
	/// before this runs.
	/// </summary>
	public virtual void CamToCharacter() {
		Debug.Log ("Cam to character");
		clicked = false;
		parkDeskCam1.SetActive (false);
		player.GetComponent<myTimer> ().enabled = true;
		playerCam.transform.position = playerPos;
		playerCam.transform.rotation = playerRot;
		
	}
	
	public virtual void OnGUI() {

		int x = 150;
		int y = 190;
		int marginX = 1; // a little more than 1 will give it a smooth white border
		int marginY = 20; // same with Y

		
		if (fullMenu == true) {
			
			// With the origin at (1, 20), the Web View button lands at screen (11, 130). The group
			// clips anything outside its 150 by 190 box.
			GUI.BeginGroup (new Rect (marginX, marginY, x, y));
			GUI.Box (new Rect (0, 0, x, y), "Flip Page");
			
			if (GUI.Button (new Rect (10, 30, 150, 30), "Park Map")) {
				parkDeskCam1.SetActive (true);
				deskWebView.SetActive (false);
			}
			if (GUI.Button (new Rect (10, 70, 120, 30), "Settlement Map")) {
				// The settlement map is shown recursively before the desk is hidden and the camera
				// is restored.
				settMap.SetActiveRecursively (true);
				parkDesk.SetActive (false);
				parkDeskCam1.SetActive (false);
				deskWebView.SetActive (false);
				CamToCharacter ();
			}
			if (GUI.Button (new Rect (10, 110, 120, 30), "Web View")) {
				parkDeskCam1.SetActive (true);
				deskWebView.SetActive (true);
				// districtURL is reloaded on every press of Web View.
				deskWebView.GetComponent<CoherentUIView>().View.Load (districtURL);
			}
			// This hides the desk, its camera and the web view before the camera is restored.
			if (GUI.Button (new Rect (10, 150, 120, 30), "Go Back")) {
				parkDesk.SetActive (false);
				parkDeskCam1.SetActive (false);
				deskWebView.SetActive (false);
				CamToCharacter ();
			}
			
			GUI.EndGroup ();
		}
		
	}
	
}
