/*
 * Clicking this object opens a centred "Manage Port" prompt; choosing "Sit at Desk" activates a
 * shared port desk and its camera and passes the switch script the player camera's position,
 * rotation and the URL built on click. Start finds the desk once, deactivates it and its camera,
 * and keeps the references the GUI needs.
 */
using System;
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class PortDeskPanel : MonoBehaviour {
	public GameObject uniDesk;
	public GameObject portDesk;
	public bool sitDesk = false;
	public PortDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public string districtURL;
	private static GameObject sharedPortDesk;

	public virtual void OnMouseDown(){
		this.sitDesk = true;
		this.dID = parentBuilding.GetComponent<HoldJsIDs>().dID;
		this.districtURL = "http://city-game.example/set_did/" + this.dID;
	}

	public virtual void Start(){									//find the room object
		this.parentBuilding = transform.parent.root.gameObject;
		this.portDesk = GameObject.Find("Port Desk");		//find the object
		// A desk deactivated by an earlier panel can't be found again, hence the shared static
		// copy.
		if (this.portDesk == null) this.portDesk = sharedPortDesk; else sharedPortDesk = this.portDesk;
		this.portDesk.SetActive(false);						//Disable the gameobject
		
		this.deskScript = this.portDesk.GetComponent<PortDeskCamSwitch>();
		// The camera comes from the switch script and stays off here until "Sit at Desk" turns it
		// on.
		this.uniDesk = this.deskScript.portDeskCam1;
		this.uniDesk.SetActive(false);	
		
		this.playerCam = GameObject.Find("Player Camera");
	}	


	public virtual void OnGUI(){
		//Create GUI if Player near at Desk
		int boxWidth = 0;
		if(this.sitDesk) boxWidth = 150;
		int boxHeight = 70;
		int w = Screen.width;
		int h = Screen.height;
		// On a 1920x1080 screen with the prompt open, x = (1920 - 150) / 2 = 885 and y = (1080 -
		// 70) / 2 = 505.
		int x = (w - boxWidth) / 2;
		int y = (h - boxHeight) / 2;
		GUI.BeginGroup(new Rect(x, y, boxWidth, boxHeight));
		//Box
		GUI.Box(new Rect(0, 0, boxWidth, boxHeight), "Manage Port");
		//X button
		if (GUI.Button(new Rect(125, 10, 20, 20), "X") ) {
			this.sitDesk = false;
		}
		//Manage Button
		if (GUI.Button(new Rect(10, 30, 100, 30), "Sit at Desk")){
			this.portDesk.SetActive(true);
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
