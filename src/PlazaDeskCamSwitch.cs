/*
 * Manages the Plaza desk view. Update locks the player camera onto plazaDeskCam1's pose and
 * disables the player's myTimer while clicked is true, and CamToCharacter restores playerPos and
 * playerRot. Start finds the desk, player, camera and shared web view by name, then hides both
 * desk cameras, myTrigger and the web view. OnGUI's menu also toggles myTrigger: the map button
 * hides it, and both exit buttons show it again before returning the camera.
 */
using System;
using UnityEngine;

[System.Serializable]
public class PlazaDeskCamSwitch : MonoBehaviour {

	public GameObject plazaDeskCam1;
	public GameObject plazaDeskCam2;
	public GameObject plazaDesk;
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
	/// This is raised by outside code. It stays true, and keeps the camera on the desk every frame,
	/// until CamToCharacter clears it.
	/// </summary>
	public bool clicked = false;
	
	public virtual void Start() {

		plazaDesk = GameObject.Find ("Plaza Desk");
		deskWebView = GameObject.Find ("DeskWebView");
		// Once another desk's Start has deactivated the shared web view, GameObject.Find can no
		// longer see it, so this inactive lookup is needed.
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find ("Wilderness Character");
		playerCam = GameObject.Find ("Player Camera");
		plazaDeskCam1.SetActive (false);
		plazaDeskCam2.SetActive (false);
		// myTrigger starts hidden and is shown again only by the Settlement Map or Go Back
		// buttons.
		myTrigger.SetActive (false);
		fullMenu = true;
		bruneView = false;
		deskWebView.SetActive (false);
		moveCam = false;
		character = GameObject.Find ("Wilderness Character");
	}
	
	public virtual void Update(){
		
		if (deskCam == true) {
			plazaDeskCam1.SetActive (true);
		}
		
		// A deactivated desk camera still counts as present here, so this branch runs whenever
		// clicked is true.
		if (plazaDeskCam1 && clicked == true) {
			playerCam.transform.position = plazaDeskCam1.transform.position;
			playerCam.transform.rotation = plazaDeskCam1.transform.rotation;
			player.GetComponent<myTimer> ().enabled = false;
		}
		if (moveCam == true) {
			CamToCharacter ();
		}
	}
	
	/// <summary>
	/// Clearing clicked first stops Update from restoring the desk pose on the next frame.
	/// </summary>
	public virtual void CamToCharacter() {
		Debug.Log ("Cam to character");
		clicked = false;
		plazaDeskCam1.SetActive (false);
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
			
			// The group starts at (8, 20). Button offsets are relative to that corner, so Web View
			// is drawn at screen (18, 130) inside the 130 by 190 clip box.
			GUI.BeginGroup (new Rect (marginX, marginY, x, y));
			GUI.Box (new Rect (0, 0, x, y), "Flip Page");
			
			if (GUI.Button (new Rect (10, 30, 150, 30), "Plaza Map")) {
				plazaDeskCam2.SetActive (false);
				plazaDeskCam1.SetActive (true);
				// This hides myTrigger while the Plaza map is up.
				myTrigger.SetActive (false);
				deskWebView.SetActive (false);
			}
			if (GUI.Button (new Rect (10, 70, 120, 30), "Settlement Map")) {
				settMap.SetActiveRecursively (true);
				plazaDesk.SetActive (false);
				plazaDeskCam1.SetActive (false);
				plazaDeskCam2.SetActive (false);
				// myTrigger is shown again as the player leaves the desk for the settlement map.
				myTrigger.SetActive (true);
				deskWebView.SetActive (false);
				CamToCharacter ();
			}
			if (GUI.Button (new Rect (10, 110, 120, 30), "Web View")) {
				plazaDeskCam2.SetActive (false);
				plazaDeskCam1.SetActive (true);
				deskWebView.SetActive (true);
				// districtURL is loaded afresh on every press.
				deskWebView.GetComponent<CoherentUIView>().View.Load (districtURL);
			}
			if (GUI.Button (new Rect (10, 150, 120, 30), "Go Back")) {
				plazaDesk.SetActive (false);
				plazaDeskCam1.SetActive (false);
				plazaDeskCam2.SetActive (false);
				// Like Settlement Map, this shows myTrigger again and hides both desk cameras
				// before the camera goes back to the character.
				myTrigger.SetActive (true);
				deskWebView.SetActive (false);
				CamToCharacter ();
			}
			
			GUI.EndGroup ();
		}
		
	}
	
}
