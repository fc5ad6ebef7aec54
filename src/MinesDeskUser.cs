/*
 * Pops up a "Manage District" box when the player clicks this building's collider. "Sit at Desk"
 * activates the Mines desk and its minesDeskCam1 object and sets deskCam and clicked on
 * MinesDeskCamSwitch. It also copies in the player camera position, rotation and district URL. The
 * desk reference is shared statically, since later instances cannot find it after the first Start
 * deactivates it.
 */
using UnityEngine;

using System;

using Coherent.UI;
using Coherent.UI.Binding;

using UnityScript.Lang;

[System.Serializable]
public class MinesDeskUser : MonoBehaviour {
	public GameObject uniDesk;
	public GameObject minesDesk;
	public bool sitDesk = false;
	public MinesDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public String districtURL;
	/// <summary>
	/// Fallback reference for instances whose Start runs after the desk is already inactive.
	/// </summary>
	private static GameObject sharedMinesDesk;
	
	public void OnMouseDown(){
		sitDesk = true;
		// An id of 12 gives a URL ending in /12.
		dID = parentBuilding.GetComponent<HoldJsIDs>().dID;
		districtURL = "http://game.example/set_did/" + dID;
	}
	
	public void Start(){
		// Find parent of collider
		parentBuilding = this.transform.parent.root.gameObject;
		
		//District
		minesDesk = GameObject.Find("Mines Desk");
		// Stores the reference before deactivation; without it the next Find returns null.
		if (minesDesk == null) minesDesk = sharedMinesDesk; else sharedMinesDesk = minesDesk;
		minesDesk.SetActive(false);
		deskScript = minesDesk.GetComponent<MinesDeskCamSwitch>();
		uniDesk = deskScript.minesDeskCam1;
		uniDesk.SetActive(false);
		playerCam = GameObject.Find("Player Camera");
	}
	
	public void OnGUI(){
		int boxWidth = 0;
		// Width stays 0 until a click, so the clipping group shows nothing.
		if (sitDesk){boxWidth = 150;}
		int boxHeight = 70;
		
		int scrW = Screen.width;
		int scrH = Screen.height;
		
		// On 1280x720, left = (1280-150)/2 = 565 and top = (720-70)/2 = 325.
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
				minesDesk.SetActive(true);
				uniDesk.SetActive(true);
				// Closes the menu in the same frame the desk is activated.
				sitDesk = false;
				deskScript.deskCam = true;
				deskScript.clicked = true;
				
				// The desk script receives the player camera pose and the URL from the last click.
				deskScript.playerPos = playerCam.transform.position;
				deskScript.playerRot = playerCam.transform.rotation;
				deskScript.districtURL = districtURL;
			}
		GUI.EndGroup ();
	}
}
