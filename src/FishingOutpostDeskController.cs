using UnityEngine;

[System.Serializable]
public class FishingOutpostDeskController : MonoBehaviour {

	public GameObject uniDesk;
	public GameObject fishDesk;
	public bool sitDesk;
	public FishingOutpostDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public string districtURL;
	private static GameObject sharedFishDesk;
	
	public void OnMouseDown () {
	sitDesk = true;
	dID = parentBuilding.GetComponent<HoldJsIDs>().dID;
	districtURL = "http://citygame.example/set_did/" + dID;
		
	}
	public void Start () {
	parentBuilding = transform.parent.transform.root.gameObject;
	fishDesk = GameObject.Find("Fishing Desk");
	// Find returns only active objects, so once the desk has been deactivated, later instances
	// rely on this static reference.
	if (fishDesk == null) fishDesk = sharedFishDesk; else sharedFishDesk = fishDesk;
	fishDesk.SetActive(false);
	deskScript = fishDesk.GetComponent<FishingOutpostDeskCamSwitch>();
	uniDesk = deskScript.fishDeskCam1;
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
		// Example: a 2560x1440 screen places the open panel at posx = (2560-150)/2 = 1205 and posy
		// = (1440-70)/2 = 685.
		int posx = (screenWidth - sizex) / 2;
		int posy = (screenHeight - sizey) / 2;
		
		
		
		
		// Every BeginGroup must be matched by the EndGroup at the end of this method, or later
		// IMGUI layout is offset.
		GUI.BeginGroup (new Rect (posx, posy, sizex, sizey));
		GUI.Box (new Rect (0,0,sizex,sizey), "Manage Outpost");
		if (GUI.Button(new Rect(125,10,20,20),"X")){
			sitDesk = false;
		}
		
		if (GUI.Button (new Rect (10,30,100,30), "Sit at Desk")) {
			fishDesk.SetActive(true);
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
