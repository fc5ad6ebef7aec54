/*
 * Drives the Port desk view. Update holds the player camera at portDeskCam1's pose and disables
 * the player's myTimer while clicked is true, and CamToCharacter restores playerPos and playerRot.
 * Start finds the player, the player camera and the shared web view by name; portDesk and settMap
 * are not looked up, so they must already be assigned. Start also hides both desk cameras,
 * myTrigger and the web view. OnGUI's menu hides myTrigger for the desk map and shows it again
 * when the player leaves through Settlement Map or Go Back.
 */
using System;
using UnityEngine;

[System.Serializable]
public class PortDeskCamSwitch : MonoBehaviour {

	public GameObject portDeskCam1;
	public GameObject portDeskCam2;
	public GameObject portDesk;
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
	/// This is set from outside, and it keeps the camera locked to the desk each frame until
	/// CamToCharacter clears it.
	/// </summary>
	public bool clicked = false;
	
	public virtual void Start() {

		deskWebView = GameObject.Find ("DeskWebView");
		// This covers the case where another desk has already deactivated the shared web view,
		// which GameObject.Find would miss.
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find ("Wilderness Character");
		playerCam = GameObject.Find ("Player Camera");
		portDeskCam1.SetActive (false);
		portDeskCam2.SetActive (false);
		// myTrigger stays hidden until one of the exit buttons shows it again.
		myTrigger.SetActive (false);
		fullMenu = true;
		bruneView = false;
		deskWebView.SetActive (false);
		moveCam = false;
		character = GameObject.Find ("Wilderness Character");
	}
	
	public virtual void Update(){
		
		if (deskCam == true) {
			portDeskCam1.SetActive (true);
		}
		
		// Only a missing or destroyed camera fails this check; a deactivated one still passes.
		if (portDeskCam1 && clicked == true) {
			playerCam.transform.position = portDeskCam1.transform.position;
			playerCam.transform.rotation = portDeskCam1.transform.rotation;
			player.GetComponent<myTimer> ().enabled = false;
		}
		// While moveCam is true, the camera returns to the character on every frame.
		if (moveCam == true) {
			CamToCharacter ();
		}
	}
	
	/// <summary>
	/// Resetting clicked first stops the next Update from snapping back to the desk camera's pose.
	/// </summary>
	public virtual void CamToCharacter() {
		Debug.Log ("Cam to character");
		clicked = false;
		portDeskCam1.SetActive (false);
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
			
			// The group's top-left is (1, 20), so the Settlement Map button is drawn at screen
			// (11, 90) inside the 150 by 190 clip box.
			GUI.BeginGroup (new Rect (marginX, marginY, x, y));
			GUI.Box (new Rect (0, 0, x, y), "Flip Page");
			
			if (GUI.Button (new Rect (10, 30, 150, 30), "Port Map")) {
				portDeskCam2.SetActive (false);
				portDeskCam1.SetActive (true);
				// This hides myTrigger while the Port map is shown.
				myTrigger.SetActive (false);
				deskWebView.SetActive (false);
			}
			if (GUI.Button (new Rect (10, 70, 120, 30), "Settlement Map")) {
				settMap.SetActiveRecursively (true);
				portDesk.SetActive (false);
				portDeskCam1.SetActive (false);
				portDeskCam2.SetActive (false);
				// myTrigger is shown again as the view leaves for the settlement map.
				myTrigger.SetActive (true);
				deskWebView.SetActive (false);
				CamToCharacter ();
			}
			if (GUI.Button (new Rect (10, 110, 120, 30), "Web View")) {
				portDeskCam2.SetActive (false);
				portDeskCam1.SetActive (true);
				deskWebView.SetActive (true);
				// districtURL is reloaded each time Web View is pressed.
				deskWebView.GetComponent<CoherentUIView>().View.Load (districtURL);
			}
			if (GUI.Button (new Rect (10, 150, 120, 30), "Go Back")) {
				portDesk.SetActive (false);
				portDeskCam1.SetActive (false);
				// This shows myTrigger again before the camera goes back to the character.
				myTrigger.SetActive (true);
				deskWebView.SetActive (false);
				CamToCharacter ();
			}
			
			GUI.EndGroup ();
		}
		
	}
	
}
