using UnityEngine;

[System.Serializable]
public class CommercialDeskController : MonoBehaviour {

	public GameObject uniDesk;
	public GameObject commercialDesk;
	public bool sitDesk;
	public CommercialDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public string districtURL;
	private static GameObject sharedCommercialDesk;
	
	public void OnMouseDown () {
	sitDesk = true;
	dID = parentBuilding.GetComponent<HoldJsIDs>().dID;
	districtURL = "http://citygame.example/set_did/" + dID;
		
	}
	public void Start () {
	// transform.parent must be non-null here, and the root of that chain must carry HoldJsIDs for
	// OnMouseDown to read dID.
	parentBuilding = transform.parent.transform.root.gameObject;
	commercialDesk = GameObject.Find("Commercial Desk");
	// Find cannot see the desk after an earlier instance deactivates it, so the static field
	// supplies it to later instances.
	if (commercialDesk == null) commercialDesk = sharedCommercialDesk; else sharedCommercialDesk = commercialDesk;
	commercialDesk.SetActive(false);
	deskScript = commercialDesk.GetComponent<CommercialDeskCamSwitch>();
	uniDesk = deskScript.commercialDeskCam1;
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
		// For example, a 1280x720 screen with sitDesk true gives posx = 565 and posy = 325.
		int posx = (screenWidth - sizex) / 2;
		int posy = (screenHeight - sizey) / 2;
		
		
		
		
		GUI.BeginGroup (new Rect (posx, posy, sizex, sizey));
		GUI.Box (new Rect (0,0,sizex,sizey), "Manage District");
		if (GUI.Button(new Rect(125,10,20,20),"X")){
			sitDesk = false;
		}
		
		if (GUI.Button (new Rect (10,30,100,30), "Sit at Desk")) {
			commercialDesk.SetActive(true);
			uniDesk.SetActive(true);
			// Clearing sitDesk collapses the panel on the next OnGUI pass.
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
