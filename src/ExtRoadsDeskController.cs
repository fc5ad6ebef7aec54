using UnityEngine;

[System.Serializable]
public class ExtRoadsDeskController : MonoBehaviour {

	public GameObject uniDesk;
	public GameObject extRoadsDesk;
	public bool sitDesk;
	public ExtRoadsDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public string districtURL;
	private static GameObject sharedExtRoadsDesk;
	
	public void OnMouseDown () {
	sitDesk = true;
	dID = parentBuilding.GetComponent<HoldJsIDs>().dID;
	districtURL = "http://citygame.example/set_did/" + dID;
		
	}
	public void Start () {
	parentBuilding = transform.parent.transform.root.gameObject;
	extRoadsDesk = GameObject.Find("ExtRoads Desk");
	// The static field is the fallback for later instances, because Find returns nothing once the
	// desk is inactive.
	if (extRoadsDesk == null) extRoadsDesk = sharedExtRoadsDesk; else sharedExtRoadsDesk = extRoadsDesk;
	extRoadsDesk.SetActive(false);
	deskScript = extRoadsDesk.GetComponent<ExtRoadsDeskCamSwitch>();
	uniDesk = deskScript.extRoadsDeskCam1;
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
		// Closed case: sizex = 0, so on a 1920-wide screen posx = 960 and the group has zero
		// width, which hides the box and buttons.
		int posx = (screenWidth - sizex) / 2;
		int posy = (screenHeight - sizey) / 2;
		
		
		
		
		GUI.BeginGroup (new Rect (posx, posy, sizex, sizey));
		GUI.Box (new Rect (0,0,sizex,sizey), "Manage District");
		if (GUI.Button(new Rect(125,10,20,20),"X")){
			sitDesk = false;
		}
		
		if (GUI.Button (new Rect (10,30,100,30), "Sit at Desk")) {
			extRoadsDesk.SetActive(true);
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
