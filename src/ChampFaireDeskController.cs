using UnityEngine;

[System.Serializable]
public class ChampFaireDeskController : MonoBehaviour {

	public GameObject uniDesk;
	public GameObject champFaireDesk;
	public bool sitDesk;
	public ChampFaireDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public string districtURL;
	private static GameObject sharedChampFaireDesk;
	
	public void OnMouseDown () {
	sitDesk = true;
	dID = parentBuilding.GetComponent<HoldJsIDs>().dID;
	districtURL = "http://citygame.example/set_did/" + dID;
		
	}
	public void Start () {
	parentBuilding = transform.parent.transform.root.gameObject;
	champFaireDesk = GameObject.Find("ChampFaire Desk");
	// This is needed because Find skips inactive objects: once the first instance has deactivated
	// the desk, the others read it from this static cache.
	if (champFaireDesk == null) champFaireDesk = sharedChampFaireDesk; else sharedChampFaireDesk = champFaireDesk;
	champFaireDesk.SetActive(false);
	uniDesk = GameObject.Find("General DeskCam");
	deskScript = champFaireDesk.GetComponent<ChampFaireDeskCamSwitch>();
	// The switch script's own camera takes priority, and General DeskCam stays in use only when
	// that field is null.
	if (deskScript.champFaireDeskCam1 != null) uniDesk = deskScript.champFaireDeskCam1;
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
		// When the panel is closed, sizex is 0, so the group has no width and its contents are
		// clipped away.
		int posx = (screenWidth - sizex) / 2;
		int posy = (screenHeight - sizey) / 2;
		
		
		
		
		GUI.BeginGroup (new Rect (posx, posy, sizex, sizey));
		GUI.Box (new Rect (0,0,sizex,sizey), "Manage");
		if (GUI.Button(new Rect(125,10,20,20),"X")){
			sitDesk = false;
		}
		
		if (GUI.Button (new Rect (10,30,100,30), "Sit at Desk")) {
			champFaireDesk.SetActive(true);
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
