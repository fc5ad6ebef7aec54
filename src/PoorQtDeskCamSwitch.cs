/*
 * Handles the PoorQt desk view. While clicked is true, Update places the player camera at
 * poorQtDeskCam1's pose each frame and keeps the player's myTimer off. CamToCharacter restores
 * playerPos and playerRot and re-enables the timer. Start looks up the desk, player, player camera
 * and shared web view by name, then hides the desk camera, myTrigger and the web view. OnGUI shows
 * a boxed menu to view the desk map, load districtURL, switch to the settlement map, or go back.
 */
using System;
using UnityEngine;

[System.Serializable]
public class PoorQtDeskCamSwitch : MonoBehaviour {

	public GameObject poorQtDeskCam1;
	public GameObject poorQtDeskCam2;
	public GameObject poorQtDesk;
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
	/// This is set from outside. Update acts on it every frame, and CamToCharacter is the only
	/// place here that clears it.
	/// </summary>
	public bool clicked = false;
	
	public virtual void Start() {

		poorQtDesk = GameObject.Find ("PoorQt Desk");
		fullMenu = true;
		deskWebView = GameObject.Find ("DeskWebView");
		// GameObject.Find returns only active objects, so this inactive lookup handles the case
		// where another desk has already hidden the shared web view.
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find ("Wilderness Character");
		playerCam = GameObject.Find ("Player Camera");
		poorQtDeskCam1.SetActive (false);
		myTrigger.SetActive (false);
		bruneView = false;
		deskWebView.SetActive (false);
		moveCam = false;
		character = GameObject.Find ("Wilderness Character");
	}
	
	public virtual void Update(){
		
		// While the flag is set, the desk camera is turned back on every frame.
		if (deskCam == true) {
			poorQtDeskCam1.SetActive (true);
		}
		
		// The pose is copied each frame rather than attached, so the camera stays on the desk only
		// while clicked remains true.
		if (poorQtDeskCam1 && clicked == true) {
			playerCam.transform.position = poorQtDeskCam1.transform.position;
			playerCam.transform.rotation = poorQtDeskCam1.transform.rotation;
			player.GetComponent<myTimer> ().enabled = false;
		}
		if (moveCam == true) {
			CamToCharacter ();
		}
	}
	
	/// <summary>
	/// clicked is reset before the camera moves so the next Update does not undo the move.
	/// </summary>
	public virtual void CamToCharacter() {
		Debug.Log ("Cam to character");
		clicked = false;
		poorQtDeskCam1.SetActive (false);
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
			
			// The group corner is (1, 20), so Go Back appears at screen (11, 170), clipped to the
			// 150 by 190 box.
			GUI.BeginGroup (new Rect (marginX, marginY, x, y));
			GUI.Box (new Rect (0, 0, x, y), "Flip Page");
			
			// This shows the desk camera and hides the web view without touching the camera lock.
			if (GUI.Button (new Rect (10, 30, 150, 30), "PoorQt Map")) {
				poorQtDeskCam1.SetActive (true);
				deskWebView.SetActive (false);
			}
			if (GUI.Button (new Rect (10, 70, 120, 30), "Settlement Map")) {
				settMap.SetActiveRecursively (true);
				poorQtDesk.SetActive (false);
				poorQtDeskCam1.SetActive (false);
				deskWebView.SetActive (false);
				CamToCharacter ();
			}
			if (GUI.Button (new Rect (10, 110, 120, 30), "Web View")) {
				poorQtDeskCam1.SetActive (true);
				deskWebView.SetActive (true);
				// Each press reloads districtURL into the shared CoherentUIView.
				deskWebView.GetComponent<CoherentUIView>().View.Load (districtURL);
			}
			// This hides the desk, its camera and the web view before calling CamToCharacter.
			if (GUI.Button (new Rect (10, 150, 120, 30), "Go Back")) {
				poorQtDesk.SetActive (false);
				poorQtDeskCam1.SetActive (false);
				deskWebView.SetActive (false);
				CamToCharacter ();
			}
			
			GUI.EndGroup ();
		}
		
	}
	
}
