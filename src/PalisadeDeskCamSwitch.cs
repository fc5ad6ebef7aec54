/*
 * Runs the Palisade desk view. While clicked is true, Update pins the shared player camera to the
 * pose of palsdDeskCam1 and turns off the player's myTimer component. CamToCharacter undoes both
 * and restores playerPos and playerRot. Start finds the player, the player camera and the shared
 * web view by name; the desk, the desk cameras and the settlement map are not looked up here, so
 * they must already be assigned. OnGUI draws a boxed menu that switches between the desk map,
 * districtURL in the web view, the settlement map and leaving the desk.
 */
using System;
using UnityEngine;

[System.Serializable]
public class PalisadeDeskCamSwitch : MonoBehaviour {

	public GameObject palsdDeskCam1;
	public GameObject palsdDeskCam2;
	public GameObject palsdDesk;
	public GameObject settMap;
	public GameObject deskWebView;
	public GameObject character;
	public GameObject player;
	public GameObject playerCam;
	/// <summary>
	/// This is the camera pose that CamToCharacter restores. Nothing in this class writes it, so it
	/// must be set from outside before the player leaves the desk.
	/// </summary>
	public Vector3 playerPos;
	public Quaternion playerRot;
	public Vector3 position1;
	public Quaternion rotation1;
	public bool deskCam;
	public bool fullMenu; 
	public bool bruneView;
	public bool moveCam;
	public string districtURL;
	/// <summary>
	/// This is set from outside. While it stays true, Update relocks the camera onto the desk view
	/// every frame, and CamToCharacter is the only place here that clears it.
	/// </summary>
	public bool clicked = false;

	public virtual void Start() {

		deskWebView = GameObject.Find ("DeskWebView");
		// GameObject.Find skips inactive objects. Once any desk's Start has hidden the shared web
		// view, later desks need this inactive lookup.
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find ("Wilderness Character");
		playerCam = GameObject.Find ("Player Camera");
		palsdDeskCam1.SetActive (false);
		palsdDeskCam2.SetActive (false);
		fullMenu = true;
		bruneView = false;
		deskWebView.SetActive (false);
		moveCam = false;
		character = GameObject.Find ("Wilderness Character");
	}

	public virtual void Update(){
		
		if (deskCam == true) {
			palsdDeskCam1.SetActive (true);
		}

		// This Unity object test fails only for a missing or destroyed camera. An inactive one
		// still passes, so the pose copy runs whenever clicked is true.
		if (palsdDeskCam1 && clicked == true) {
			playerCam.transform.position = palsdDeskCam1.transform.position;
			playerCam.transform.rotation = palsdDeskCam1.transform.rotation;
			player.GetComponent<myTimer> ().enabled = false;
		}
		// moveCam is never cleared here, so CamToCharacter repeats every frame while it holds.
		if (moveCam == true) {
			CamToCharacter ();
		}
	}

	/// <summary>
	/// Clearing clicked first stops the next Update from snapping the camera back to the desk view.
	/// </summary>
	public virtual void CamToCharacter() {
		Debug.Log ("Cam to character");
		clicked = false;
		palsdDeskCam1.SetActive (false);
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

			// Button rectangles are offsets from the group corner at (1, 20), so the Go Back
			// button lands at screen (11, 170). The group clips drawing to its 150 by 190 box.
			GUI.BeginGroup (new Rect (marginX, marginY, x, y));
			GUI.Box (new Rect (0, 0, x, y), "Flip Page");

			// GUI.Button returns true only on the click's event pass, so each branch runs once per
			// click even though OnGUI can run several times a frame.
			if (GUI.Button (new Rect (10, 30, 150, 30), "Palisade Map")) {
				palsdDeskCam2.SetActive (false);
				palsdDeskCam1.SetActive (true);
				settMap.SetActive (false);
				palsdDesk.SetActive (true);
				deskWebView.SetActive (false);
			}
			if (GUI.Button (new Rect (10, 70, 120, 30), "Settlement Map")) {
				settMap.SetActiveRecursively (true);
				palsdDesk.SetActive (false);
				palsdDeskCam1.SetActive (false);
				palsdDeskCam2.SetActive (false);
				deskWebView.SetActive (false);
				// This is called after the desk objects are hidden, so the camera returns to the
				// stored character pose last.
				CamToCharacter ();
			}
			if (GUI.Button (new Rect (10, 110, 120, 30), "Web View")) {
				palsdDeskCam2.SetActive (false);
				palsdDeskCam1.SetActive (true);
				deskWebView.SetActive (true);
				// Every press reloads districtURL into the CoherentUIView on the shared web view
				// object.
				deskWebView.GetComponent<CoherentUIView>().View.Load (districtURL);
			}
			if (GUI.Button (new Rect (10, 150, 120, 30), "Go Back")) {
				palsdDesk.SetActive (false);
				palsdDeskCam1.SetActive (false);
				palsdDeskCam2.SetActive (false);
				deskWebView.SetActive (false);
				CamToCharacter ();
			}

			GUI.EndGroup ();
		}

	}
	
}
