/*
 * Opens a "Manage Military Port" box when this building's collider is clicked. Its "Sit at Desk"
 * button activates the shared MilPort desk and the scene's "General DeskCam" object, sets clicked
 * on MilPortDeskCamSwitch, and copies the player camera pose and district URL into it. Unlike the
 * other desk users it does not set deskCam. Both objects are cached in static fields, since the
 * first Start hides them and Find then misses them.
 */
using UnityEngine;

using System;

using Coherent.UI;
using Coherent.UI.Binding;

using UnityScript.Lang;

[System.Serializable]
public class MilPortDeskUser : MonoBehaviour {
	public GameObject uniDesk;
	public GameObject tempDesk;
	public GameObject milPortDesk;
	public bool sitDesk = false;
	public MilPortDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public String districtURL;
	private static GameObject sharedMilPortDesk;
	/// <summary>
	/// Same fallback as sharedMilPortDesk, for the camera object found by name rather than read
	/// from the desk script.
	/// </summary>
	private static GameObject sharedUniDesk;
	
	public void OnMouseDown(){
		sitDesk = true;
		dID = parentBuilding.GetComponent<HoldJsIDs>().dID;
		districtURL = "http://game.example/set_did/" + dID;
	}
	
	public void Start(){
		// Find parent of collider
		parentBuilding = this.transform.parent.root.gameObject;
		
		//District
		milPortDesk = GameObject.Find("MilPort Desk");
		// Caching has to precede the deactivation two lines down, or later instances find nothing.
		if (milPortDesk == null) milPortDesk = sharedMilPortDesk; else sharedMilPortDesk = milPortDesk;
		deskScript = milPortDesk.GetComponent<MilPortDeskCamSwitch>();
		milPortDesk.SetActive(false);
		uniDesk = GameObject.Find("General DeskCam");
		if (uniDesk == null) uniDesk = sharedUniDesk; else sharedUniDesk = uniDesk;
		
		//Temp Hack
		tempDesk = uniDesk;
		
		uniDesk.SetActive(false);
		playerCam = GameObject.Find("Player Camera");
	}
	
	public void OnGUI(){
		int boxWidth = 0;
		// Zero width hides the group, so the menu appears only after a click sets sitDesk.
		if (sitDesk){boxWidth = 150;}
		int boxHeight = 70;
		
		int scrW = Screen.width;
		int scrH = Screen.height;
		
		int left = (scrW - boxWidth)/2;
		int top = (scrH - boxHeight)/2;
		
		// Make the groups of controls
		GUI.BeginGroup (new Rect (left, top, boxWidth, boxHeight));
			GUI.Box(new Rect(0, 0, boxWidth, boxHeight), "Manage Military Port");
			
			//Close the Menu
			if (GUI.Button(new Rect(125,10,20,20), "X")) {
				sitDesk = false;
			}
			
			if (GUI.Button(new Rect(10,30,100,30), "Sit at Desk")) {
				// Activates the camera object and desk; the repeated SetActive calls on the same
				// object leave it active.
				tempDesk.SetActive(true);
				milPortDesk.SetActive(true);
				sitDesk = false;
				tempDesk.SetActive(true);
				ActivateDesk();
				deskScript.clicked = true;
				
				deskScript.playerPos = playerCam.transform.position;
				deskScript.playerRot = playerCam.transform.rotation;
				deskScript.districtURL = districtURL;
			}
		GUI.EndGroup ();
	}
	
	/// <summary>
	/// Turns on the object referenced by tempDesk, which Start made the same as uniDesk.
	/// </summary>
	public void ActivateDesk(){
		tempDesk.SetActive(true);
		tempDesk.active = true;
	}
}
