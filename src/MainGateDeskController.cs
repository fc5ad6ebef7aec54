/*
 * Opens a small centred menu when this object is clicked and, on "Sit at Desk", switches on the
 * MainGate Desk and its desk camera. The click stores a district URL built from the root
 * building's dID, which the button hands to MainGateDeskCamSwitch along with the player camera's
 * position and rotation. Start must run first, because both handlers use the objects it caches.
 */
using UnityEngine;

[System.Serializable]
public class MainGateDeskController : MonoBehaviour {
	public GameObject uniDesk;
	public GameObject mainGateDesk;
	public bool sitDesk = false;
	public MainGateDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID = 0;
	public string districtURL = null;
	/// <summary>
	/// GameObject.Find skips inactive objects, so once the first Start hides the desk, later
	/// instances reuse this stored copy.
	/// </summary>
	private static GameObject sharedMainGateDesk;
	
	public virtual void  OnMouseDown (){
		this.sitDesk = true;
		this.dID = System.Convert.ToInt32(((HoldJsIDs)(this.parentBuilding.GetComponent(typeof(HoldJsIDs)))).dID);
		this.districtURL = "http://game.example/set_did/" + this.dID;
	}
	
	public virtual void  Start (){
		this.parentBuilding = this.transform.parent.root.gameObject;
		this.mainGateDesk = GameObject.Find("MainGate Desk");
		if (this.mainGateDesk == null) this.mainGateDesk = sharedMainGateDesk; else sharedMainGateDesk = this.mainGateDesk;
		this.mainGateDesk.SetActive(false);
		this.deskScript = (MainGateDeskCamSwitch)this.mainGateDesk.GetComponent(typeof(MainGateDeskCamSwitch));
		this.uniDesk = this.deskScript.mainGateDeskCam1;
		this.uniDesk.SetActive(false);
		this.playerCam = GameObject.Find("Player Camera");
	}
	
	public virtual void  OnGUI (){
		int winW = 0;
		if (this.sitDesk) {
			winW = 150;
		}
		int winH = 70;
		int fullW = Screen.width;
		int fullH = Screen.height;
		// With sitDesk false the group is zero wide and clips everything drawn in it; at width 150
		// on a 1920x1080 screen it is placed at (885, 505).
		int winL = (fullW - winW) / 2;
		int winT = (fullH - winH) / 2;
		GUI.BeginGroup(new Rect(winL, winT, winW, winH));
		GUI.Box(new Rect(0, 0, winW, winH), "Manage Main Gate");
		if (GUI.Button(new Rect(125, 10, 20, 20), "X")) {
			this.sitDesk = false;
		}
		if (GUI.Button(new Rect(10, 30, 100, 30), "Sit at Desk")) {
			this.mainGateDesk.SetActive(true);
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
	
	public virtual void  Main (){
	}
	
}
