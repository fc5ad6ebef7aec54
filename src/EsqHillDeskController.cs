using UnityEngine;

[System.Serializable]
public class EsqHillDeskController : MonoBehaviour {

	public GameObject uniDesk;
	public GameObject esqHillDesk;
	public bool sitDesk;
	public EsqHillDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public string districtURL;
	private static GameObject sharedEsqHillDesk;
	
	public void OnMouseDown () {
	sitDesk = true;
	dID = parentBuilding.GetComponent<HoldJsIDs>().dID;
	districtURL = "http://citygame.example/set_did/" + dID;
		
	}
	public void Start () {
	// This throws if the object has no parent; the root found through the parent must have
	// HoldJsIDs for clicks to work.
	parentBuilding = transform.parent.transform.root.gameObject;
	esqHillDesk = GameObject.Find("EsqHill Desk");
	// Instances that start after the desk has been deactivated cannot Find it, so they reuse this
	// static reference.
	if (esqHillDesk == null) esqHillDesk = sharedEsqHillDesk; else sharedEsqHillDesk = esqHillDesk;
	esqHillDesk.SetActive(false);
	deskScript = esqHillDesk.GetComponent<EsqHillDeskCamSwitch>();
	uniDesk = deskScript.esqHillDeskCam1;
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
		if (GUI.Button(new Rect(125,10,20,20),"X")){
			sitDesk = false;
		}
		
		if (GUI.Button (new Rect (10,30,100,30), "Sit at Desk")) {
			esqHillDesk.SetActive(true);
			uniDesk.SetActive(true);
			// Clearing sitDesk here hides the panel once the desk view is active.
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
