/*
 * Opens a centred "Manage Spotting Towers" prompt when this object is clicked or a collider enters
 * its trigger, and closes it when a collider leaves; "Sit at Desk" activates the shared spotting
 * desk and its camera and gives the switch script the player camera's pose and the district URL.
 * Start caches the desk, script, cameras and building root before any of this runs.
 */
using System;
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class SpottingDeskPanel : MonoBehaviour {
	public GameObject uniDesk;
	public GameObject spottingDesk;
	public bool sitDesk = false;
	public SpottingDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public string districtURL;
	/// <summary>
	/// Lets later panels reach the desk after the first Start has deactivated it and Find can no
	/// longer see it.
	/// </summary>
	private static GameObject sharedSpottingDesk;

	public virtual void OnMouseDown(){
		this.sitDesk = true;
		this.dID = parentBuilding.GetComponent<HoldJsIDs>().dID;
		this.districtURL = "http://city-game.example/set_did/" + this.dID;
	}

	public virtual void Start(){									//find the room object
		this.parentBuilding = transform.parent.root.gameObject;
		this.spottingDesk = GameObject.Find("Spotting Desk");		//find the object
		if (this.spottingDesk == null) this.spottingDesk = sharedSpottingDesk; else sharedSpottingDesk = this.spottingDesk;
		this.spottingDesk.SetActive(false);						//Disable the gameobject
		
		this.deskScript = this.spottingDesk.GetComponent<SpottingDeskCamSwitch>();
		this.uniDesk = this.deskScript.spottingDeskCam1;
		this.uniDesk.SetActive(false);	
		
		this.playerCam = GameObject.Find("Player Camera");
	}	

	public virtual void OnTriggerEnter (Collider other) {
		// Any collider opens the prompt, not only the player's, and entering sets districtURL
		// as a click does.
		this.OnMouseDown();
	}
	/// <summary>
	/// Leaving hides the prompt even if another collider is still inside the trigger.
	/// </summary>
	public virtual void OnTriggerExit (Collider other) {
		this.sitDesk = false;
	}
	public virtual void OnGUI(){
		//Create GUI if Player collide with spottingDeskCam
		int boxWidth = 0;
		// Zero width clips the box and buttons, so only sitDesk decides whether the prompt shows.
		if(this.sitDesk) boxWidth = 150;
		int boxHeight = 70;
		int w = Screen.width;
		int h = Screen.height;
		int x = (w - boxWidth) / 2;
		int y = (h - boxHeight) / 2;
		GUI.BeginGroup(new Rect(x, y, boxWidth, boxHeight));
		//Box
		GUI.Box(new Rect(0, 0, boxWidth, boxHeight), "Manage Spotting Towers");
		//X button
		if (GUI.Button(new Rect(125, 10, 20, 20), "X") ) {
			this.sitDesk = false;
		}
		//Manage Button
		if (GUI.Button(new Rect(10, 30, 100, 30), "Sit at Desk")){
			// Sitting activates the desk and camera and hides the prompt; the player camera's pose
			// is read at this click.
			this.spottingDesk.SetActive(true);
			this.uniDesk.SetActive(true);
			this.sitDesk = false;
			this.deskScript.deskCam = true;
			this.deskScript.clicked = true;
			this.deskScript.playerPos = this.playerCam.transform.position;
			this.deskScript.playerRot = this.playerCam.transform.rotation;
		 	this.deskScript.districtURL = this.districtURL;
		}
		GUI.EndGroup();
	}
}
