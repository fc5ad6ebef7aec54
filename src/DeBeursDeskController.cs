using UnityEngine;

[System.Serializable]
public class DeBeursDeskController : MonoBehaviour {

	public GameObject uniDesk;
	public GameObject deBeursDesk;
	public bool sitDesk;
	public DeBeursDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public string districtURL;
	private static GameObject sharedDeBeursDesk;
	
	public void OnMouseDown () {
	sitDesk = true;
	dID = parentBuilding.GetComponent<HoldJsIDs>().dID;
	districtURL = "http://citygame.example/set_did/" + dID;
		
	}
	public void Start () {
	parentBuilding = transform.parent.transform.root.gameObject;
	deBeursDesk = GameObject.Find("DeBeurs Desk");
	// Later instances cannot Find the desk once it is inactive, so they fall back to this shared
	// static reference.
	if (deBeursDesk == null) deBeursDesk = sharedDeBeursDesk; else sharedDeBeursDesk = deBeursDesk;
	deBeursDesk.SetActive(false);
	deskScript = deBeursDesk.GetComponent<DeBeursDeskCamSwitch>();
	uniDesk = deskScript.deBeursDeskCam1;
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
		int posx = (screenWidth - sizex) / 2;
		int posy = (screenHeight - sizey) / 2;
		
		
		
		
		GUI.BeginGroup (new Rect (posx, posy, sizex, sizey));
		GUI.Box (new Rect (0,0,sizex,sizey), "Manage District");
		// The X button spans x 125 to 145, inside the 150-wide group, and it only hides the panel.
		if (GUI.Button(new Rect(125,10,20,20),"X")){
			sitDesk = false;
		}
		
		if (GUI.Button (new Rect (10,30,100,30), "Sit at Desk")) {
			deBeursDesk.SetActive(true);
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
