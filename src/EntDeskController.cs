using UnityEngine;

[System.Serializable]
public class EntDeskController : MonoBehaviour {

	public GameObject uniDesk;
	public GameObject entDesk;
	public bool sitDesk;
	public EntDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public string districtURL;
	private static GameObject sharedEntDesk;
	
	public void OnMouseDown () {
	sitDesk = true;
	dID = parentBuilding.GetComponent<HoldJsIDs>().dID;
	districtURL = "http://citygame.example/set_did/" + dID;
		
	}
	public void Start () {
	parentBuilding = transform.parent.transform.root.gameObject;
	entDesk = GameObject.Find("Ent Desk");
	// Find only sees active objects, so after the desk is deactivated, other instances get it from
	// this static field.
	if (entDesk == null) entDesk = sharedEntDesk; else sharedEntDesk = entDesk;
	entDesk.SetActive(false);
	deskScript = entDesk.GetComponent<EntDeskCamSwitch>();
	uniDesk = deskScript.entDeskCam1;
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
		// Example: on a 1024x768 screen the open panel sits at posx = 437 and posy = 349.
		int posx = (screenWidth - sizex) / 2;
		int posy = (screenHeight - sizey) / 2;
		
		
		
		
		GUI.BeginGroup (new Rect (posx, posy, sizex, sizey));
		GUI.Box (new Rect (0,0,sizex,sizey), "Manage District");
		if (GUI.Button(new Rect(125,10,20,20),"X")){
			sitDesk = false;
		}
		
		if (GUI.Button (new Rect (10,30,100,30), "Sit at Desk")) {
			entDesk.SetActive(true);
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
