using UnityEngine;

[System.Serializable]
public class DowntownDeskController : MonoBehaviour {

	public GameObject uniDesk;
	public GameObject downtownDesk;
	public bool sitDesk;
	public DowntownDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public string districtURL;
	private static GameObject sharedDowntownDesk;
	
	public void OnMouseDown () {
	sitDesk = true;
	dID = parentBuilding.GetComponent<HoldJsIDs>().dID;
	districtURL = "http://citygame.example/set_did/" + dID;
		
	}
	public void Start () {
	parentBuilding = transform.parent.transform.root.gameObject;
	downtownDesk = GameObject.Find("Downtown Desk");
	// Because Find ignores inactive objects, every instance after the first depends on the static
	// reference stored here.
	if (downtownDesk == null) downtownDesk = sharedDowntownDesk; else sharedDowntownDesk = downtownDesk;
	downtownDesk.SetActive(false);
	deskScript = downtownDesk.GetComponent<DowntownDeskCamSwitch>();
	uniDesk = deskScript.downtownDeskCam1;
	// The desk camera starts hidden and is only enabled by the Sit at Desk button below.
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
		// When sitDesk is false, sizex = 0, which gives a zero-width group centered at posx =
		// screenWidth/2.
		int posx = (screenWidth - sizex) / 2;
		int posy = (screenHeight - sizey) / 2;
		
		
		
		
		GUI.BeginGroup (new Rect (posx, posy, sizex, sizey));
		GUI.Box (new Rect (0,0,sizex,sizey), "Manage District");
		if (GUI.Button(new Rect(125,10,20,20),"X")){
			sitDesk = false;
		}
		
		if (GUI.Button (new Rect (10,30,100,30), "Sit at Desk")) {
			downtownDesk.SetActive(true);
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
