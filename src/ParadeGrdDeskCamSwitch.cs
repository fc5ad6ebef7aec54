/*
 * Drives the Parade Grounds desk view. Update copies paradeGrdDeskCam1's pose onto the player
 * camera and disables the player's myTimer while clicked is true, and CamToCharacter restores
 * playerPos and playerRot. Start finds the desk, player, player camera and shared web view by
 * name. It then hides the first desk camera, myTrigger and the web view. OnGUI draws a boxed menu
 * with four choices: show the desk map, open districtURL in the web view, switch to the settlement
 * map, or leave. Both exit choices hide the desk pieces before calling CamToCharacter.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ParadeGrdDeskCamSwitch : MonoBehaviour {

	public GameObject paradeGrdDeskCam1;
	public GameObject paradeGrdDeskCam2;
	public GameObject paradeGrdDesk;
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
	/// This is raised from outside, and Update reads it every frame. CamToCharacter is the only
	/// place in this class that lowers it.
	/// </summary>
	public bool clicked = false;
	
	public virtual void Start() {
		fullMenu = true;
		paradeGrdDesk = GameObject.Find ("ParadeGrd Desk");
		deskWebView = GameObject.Find ("DeskWebView");
		// This is the fallback for when another desk has already deactivated the shared web view,
		// since GameObject.Find only returns active objects.
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find ("Wilderness Character");
		playerCam = GameObject.Find ("Player Camera");
		paradeGrdDeskCam1.SetActive (false);
		myTrigger.SetActive (false);
		bruneView = false;
		deskWebView.SetActive (false);
		moveCam = false;
		character = GameObject.Find ("Wilderness Character");
	}
	
	public virtual void Update(){
		
		// This reactivates the desk camera every frame while deskCam holds, so switching the
		// camera off elsewhere lasts at most one frame.
		if (deskCam == true) {
			paradeGrdDeskCam1.SetActive (true);
		}
		
		// The pose is copied, not parented, so the player camera follows the desk camera only
		// while this condition holds on each frame.
		if (paradeGrdDeskCam1 && clicked == true) {
			playerCam.transform.position = paradeGrdDeskCam1.transform.position;
			playerCam.transform.rotation = paradeGrdDeskCam1.transform.rotation;
			player.GetComponent<myTimer> ().enabled = false;
		}
		if (moveCam == true) {
			CamToCharacter ();
		}
	}
	
	/// <summary>
	/// clicked is reset before anything else so the next Update does not pull the camera back onto
	/// the desk.
	/// </summary>
	public virtual void CamToCharacter() {
		Debug.Log ("Cam to character");
		clicked = false;
		paradeGrdDeskCam1.SetActive (false);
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
			
			// The group origin is (8, 20) with a 130 by 190 box. Child rectangles are offsets from
			// that corner, so the Go Back button sits at screen (18, 170).
			GUI.BeginGroup (new Rect (marginX, marginY, x, y));
			GUI.Box (new Rect (0, 0, x, y), "Flip Page");
			
			if (GUI.Button (new Rect (10, 30, 150, 30), "Parade Grounds Map")) {
				paradeGrdDeskCam1.SetActive (true);
				deskWebView.SetActive (false);
			}
			if (GUI.Button (new Rect (10, 70, 150, 30), "Settlement Map")) {
				// This shows the settlement map and all its children before the desk is hidden and
				// the camera is returned.
				settMap.SetActiveRecursively (true);
				paradeGrdDesk.SetActive (false);
				paradeGrdDeskCam1.SetActive (false);
				deskWebView.SetActive (false);
				CamToCharacter ();
			}
			if (GUI.Button (new Rect (10, 110, 120, 30), "Web View")) {
				paradeGrdDeskCam1.SetActive (true);
				deskWebView.SetActive (true);
				// Each press loads districtURL again into the CoherentUIView on the shared web
				// view.
				deskWebView.GetComponent<CoherentUIView>().View.Load (districtURL);
			}
			// This tears down the desk objects in the same way as Settlement Map, but leaves
			// settMap untouched.
			if (GUI.Button (new Rect (10, 150, 120, 30), "Go Back")) {
				paradeGrdDesk.SetActive (false);
				paradeGrdDeskCam1.SetActive (false);
				deskWebView.SetActive (false);
				CamToCharacter ();
			}
			
			GUI.EndGroup ();
		}
		
	}
	
}
