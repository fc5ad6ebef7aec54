/*
 * Shows a centred "Manage District" box after this building's collider is clicked. "Sit at Desk"
 * turns on a scene-wide desk and its camera, then gives the desk's MidTownDeskCamSwitch the player
 * camera pose and a district URL. OnMouseDown relies on Start having already set parentBuilding.
 * All instances share one desk through a static field, because GameObject.Find skips inactive
 * objects.
 */
using UnityEngine;

using System;

using Coherent.UI;
using Coherent.UI.Binding;

using UnityScript.Lang;

[System.Serializable]
public class MidTownDeskUser : MonoBehaviour {
	public GameObject uniDesk;
	public GameObject midTownDesk;
	public bool sitDesk = false;
	public MidTownDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public String districtURL;
	/// <summary>
	/// Holds the desk found by the first instance to run Start, so later instances can still reach
	/// it once it is hidden.
	/// </summary>
	private static GameObject sharedMidTownDesk;
	
	public void OnMouseDown(){
		sitDesk = true;
		// Read fresh on every click from HoldJsIDs on the hierarchy root, so an id of 7 gives a
		// URL ending in /7.
		dID = parentBuilding.GetComponent<HoldJsIDs>().dID;
		districtURL = "http://game.example/set_did/" + dID;
	}
	
	public void Start(){
		// Find parent of collider
		parentBuilding = this.transform.parent.root.gameObject;
		
		//District
		midTownDesk = GameObject.Find("MidTown Desk");
		// Must come before SetActive(false), or every later Find returns null and this line leaves
		// the desk unset.
		if (midTownDesk == null) midTownDesk = sharedMidTownDesk; else sharedMidTownDesk = midTownDesk;
		midTownDesk.SetActive(false);
		deskScript = midTownDesk.GetComponent<MidTownDeskCamSwitch>();
		uniDesk = deskScript.midTownDeskCam1;
		uniDesk.SetActive(false);
		playerCam = GameObject.Find("Player Camera");
	}
	
	public void OnGUI(){
		int boxWidth = 0;
		// A zero-width group clips all its contents, so the box and both buttons show only while
		// sitDesk is true.
		if (sitDesk){boxWidth = 150;}
		int boxHeight = 70;
		
		int scrW = Screen.width;
		int scrH = Screen.height;
		
		// Centres the box; on 1920x1080, left = (1920-150)/2 = 885 and top = (1080-70)/2 = 505.
		int left = (scrW - boxWidth)/2;
		int top = (scrH - boxHeight)/2;
		
		// Make the groups of controls
		GUI.BeginGroup (new Rect (left, top, boxWidth, boxHeight));
			GUI.Box(new Rect(0, 0, boxWidth, boxHeight), "Manage District");
			
			//Close the Menu
			if (GUI.Button(new Rect(125,10,20,20), "X")) {
				sitDesk = false;
			}
			
			if (GUI.Button(new Rect(10,30,100,30), "Sit at Desk")) {
				midTownDesk.SetActive(true);
				uniDesk.SetActive(true);
				sitDesk = false;
				deskScript.deskCam = true;
				deskScript.clicked = true;				
				// Passes the player camera pose and the URL from the last click to the desk
				// script.
				deskScript.playerPos = playerCam.transform.position;
				deskScript.playerRot = playerCam.transform.rotation;
				deskScript.districtURL = districtURL;
			}
		GUI.EndGroup ();
	}
}
