/*
 * Opens a small centered panel when this object is clicked and, on Sit at Desk, switches on the
 * shared CentComm desk and its camera. OnMouseDown shows the panel and builds the district URL
 * from the root building's dID. Start finds the desk, its switch script and the player camera,
 * then hides the desk. OnGUI draws the panel every frame and passes the player camera's pose and
 * the URL to the switch script.
 */
using UnityEngine;

[System.Serializable]
public class CentCommDeskController : MonoBehaviour {

	public GameObject uniDesk;
	public GameObject centCommDesk;
	public bool sitDesk;
	public CentCommDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public string districtURL;
	private static GameObject sharedCentCommDesk;
	
	public void OnMouseDown () {
	sitDesk = true;
	dID = parentBuilding.GetComponent<HoldJsIDs>().dID;
	districtURL = "http://citygame.example/set_did/" + dID;
		
	}
	public void Start () {
	parentBuilding = transform.parent.transform.root.gameObject;
	centCommDesk = GameObject.Find("CentComm Desk");
	// GameObject.Find only returns active objects, and the first instance deactivates the desk on
	// the next line, so instances that start later take it from this static field.
	if (centCommDesk == null) centCommDesk = sharedCentCommDesk; else sharedCentCommDesk = centCommDesk;
	centCommDesk.SetActive(false);
	deskScript = centCommDesk.GetComponent<CentCommDeskCamSwitch>();
	uniDesk = deskScript.centCommDeskCam1;
	uniDesk.SetActive(false);
	playerCam = GameObject.Find("Player Camera");
	}	
	public void OnGUI () {
		int sizex = 0;
		if(sitDesk){
			sizex = 150;
		}
		int sizey = 70;
		int screenWidth = Screen.width;
		int screenHeight = Screen.height;
		// With sitDesk false, sizex is 0 and the group collapses, so nothing shows; on a 1920x1080
		// screen with sitDesk true, posx = (1920-150)/2 = 885 and posy = (1080-70)/2 = 505.
		int posx = (screenWidth - sizex) / 2;
		int posy = (screenHeight - sizey) / 2;
		
		
		
		
		GUI.BeginGroup (new Rect (posx, posy, sizex, sizey));
		GUI.Box (new Rect (0,0,sizex,sizey), "Manage Central Commons");
		if (GUI.Button(new Rect(125,10,20,20),"X")){
			sitDesk = false;
		}
		
		if (GUI.Button (new Rect (10,30,100,30), "Sit at Desk")) {
			centCommDesk.SetActive(true);
			uniDesk.SetActive(true);
			sitDesk = false;
			deskScript.deskCam = true;
			deskScript.clicked = true; 
			deskScript.playerPos = playerCam.transform.position;
			deskScript.playerRot = playerCam.transform.rotation;
			deskScript.districtURL = districtURL;

			}
			
		GUI.EndGroup ();
		
	}

}
