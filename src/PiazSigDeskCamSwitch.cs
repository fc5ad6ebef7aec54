/*
 * Controls the PiazSig desk view. Update moves the player camera onto piazSigDeskCam1 and disables
 * the player's myTimer while clicked is true, and CamToCharacter brings the camera back to
 * playerPos and playerRot. Start finds the desk, player, player camera and shared web view by
 * name. It then hides the first desk camera, myTrigger and the web view, and turns on the menu.
 * OnGUI's four buttons show the desk map, load districtURL in the web view, switch to the
 * settlement map, or return to the character.
 */
using System;
using UnityEngine;

[System.Serializable]
public class PiazSigDeskCamSwitch : MonoBehaviour {
	
	public GameObject piazSigDeskCam1;
	public GameObject piazSigDeskCam2;
	public GameObject piazSigDesk;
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
	/// This is set by outside code. It keeps Update copying the desk camera's pose each frame until
	/// CamToCharacter sets it back to false.
	/// </summary>
	public bool clicked = false;
	
	public virtual void Start() {
		fullMenu = true;
		piazSigDesk = GameObject.Find ("PiazSig Desk");
		deskWebView = GameObject.Find ("DeskWebView");
		// GameObject.Find ignores inactive objects, so this catches the case where another desk
		// already hid the shared web view.
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find ("Wilderness Character");
		playerCam = GameObject.Find ("Player Camera");
		piazSigDeskCam1.SetActive (false);
		myTrigger.SetActive (false);
		bruneView = false;
		deskWebView.SetActive (false);
		moveCam = false;
		character = GameObject.Find ("Wilderness Character");
	}
	
	public virtual void Update(){
		
		// The desk camera is reactivated on every frame while deskCam holds.
		if (deskCam == true) {
			piazSigDeskCam1.SetActive (true);
		}
		
		// An inactive desk camera still satisfies this test, so the camera lock depends only on
		// clicked.
		if (piazSigDeskCam1 && clicked == true) {
			playerCam.transform.position = piazSigDeskCam1.transform.position;
			playerCam.transform.rotation = piazSigDeskCam1.transform.rotation;
			player.GetComponent<myTimer> ().enabled = false;
		}
		if (moveCam == true) {
			CamToCharacter ();
		}
	}
	
	/// <summary>
	/// This resets clicked first; otherwise the next Update would move the camera straight back to
	/// the desk.
	/// </summary>
	public virtual void CamToCharacter() {
		Debug.Log ("Cam to character");
		clicked = false;
		piazSigDeskCam1.SetActive (false);
		player.GetComponent<myTimer> ().enabled = true;
		playerCam.transform.position = playerPos;
		playerCam.transform.rotation = playerRot;
		
	}
	
	public virtual void OnGUI() {

		int x = 130;
		int y = 190;
		int marginX = 8; // a little more than 1 will give it a smooth white border
		int marginY = 20; // same with Y

		
		if (fullMenu == true) {
			
			// With the group at (8, 20) and a 130 by 190 clip box, the Settlement Map button
			// appears at screen (18, 90).
			GUI.BeginGroup (new Rect (marginX, marginY, x, y));
			GUI.Box (new Rect (0, 0, x, y), "Flip Page");
			
			// This only turns the desk camera on and hides the web view; the camera lock itself
			// still depends on clicked.
			if (GUI.Button (new Rect (10, 30, 150, 30), "PiazSig Map")) {
				piazSigDeskCam1.SetActive (true);
				deskWebView.SetActive (false);
			}
			if (GUI.Button (new Rect (10, 70, 150, 30), "Settlement Map")) {
				settMap.SetActiveRecursively (true);
				piazSigDesk.SetActive (false);
				piazSigDeskCam1.SetActive (false);
				deskWebView.SetActive (false);
				CamToCharacter ();
			}
			if (GUI.Button (new Rect (10, 110, 120, 30), "Web View")) {
				piazSigDeskCam1.SetActive (true);
				deskWebView.SetActive (true);
				// Every press triggers a fresh load of districtURL in the shared CoherentUIView.
				deskWebView.GetComponent<CoherentUIView>().View.Load (districtURL);
			}
			// This hides the desk, its camera and the web view, and then returns the camera to the
			// character.
			if (GUI.Button (new Rect (10, 150, 120, 30), "Go Back")) {
				piazSigDesk.SetActive (false);
				piazSigDeskCam1.SetActive (false);
				deskWebView.SetActive (false);
				CamToCharacter ();
			}
			
			GUI.EndGroup ();
		}
		
	}
	
}
