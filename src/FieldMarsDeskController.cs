using UnityEngine;

[System.Serializable]
public class FieldMarsDeskController : MonoBehaviour {

	public GameObject uniDesk;
	public GameObject fieldMarsDesk;
	public bool sitDesk;
	public FieldMarsDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public string districtURL;
	private static GameObject sharedFieldMarsDesk;
	
	public void OnMouseDown () {
	sitDesk = true;
	dID = parentBuilding.GetComponent<HoldJsIDs>().dID;
	districtURL = "http://citygame.example/set_did/" + dID;
		
	}
	public void Start () {
	parentBuilding = transform.parent.transform.root.gameObject;
	fieldMarsDesk = GameObject.Find("Mars Desk");
	// Find skips inactive objects and the desk is deactivated next, so instances that start later
	// use the static copy.
	if (fieldMarsDesk == null) fieldMarsDesk = sharedFieldMarsDesk; else sharedFieldMarsDesk = fieldMarsDesk;
	fieldMarsDesk.SetActive(false);
	deskScript = fieldMarsDesk.GetComponent<FieldMarsDeskCamSwitch>();
	uniDesk = deskScript.fieldMarsDeskCam1;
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
		// For instance, a 1366x768 screen gives posx = (1366-150)/2 = 608 and posy = (768-70)/2 =
		// 349.
		int posx = (screenWidth - sizex) / 2;
		int posy = (screenHeight - sizey) / 2;
		
		
		
		
		GUI.BeginGroup (new Rect (posx, posy, sizex, sizey));
		GUI.Box (new Rect (0,0,sizex,sizey), "Manage Field of Mars");
		if (GUI.Button(new Rect(125,10,20,20),"X")){
			sitDesk = false;
		}
		
		if (GUI.Button (new Rect (10,30,100,30), "Sit at Desk")) {
			fieldMarsDesk.SetActive(true);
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
