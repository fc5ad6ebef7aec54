using UnityEngine;

[System.Serializable]
public class FieldsDeskController : MonoBehaviour {

	public GameObject uniDesk;
	public GameObject fieldsDesk;
	public bool sitDesk;
	public FieldsDeskCamSwitch deskScript;
	public GameObject parentBuilding;
	public int dID;
	public string districtURL;
	public GameObject playerCam;
	private static GameObject sharedFieldsDesk;
	
	public void OnMouseDown () {
	sitDesk = true;
	dID = parentBuilding.GetComponent<HoldJsIDs>().dID;
	districtURL = "http://citygame.example/set_did/" + dID;
		
	}
	public void Start () {
	parentBuilding = transform.parent.transform.root.gameObject;
	fieldsDesk = GameObject.Find("Fields Desk");
	// Because Find cannot see a deactivated desk, every instance after the first takes it from
	// this static field.
	if (fieldsDesk == null) fieldsDesk = sharedFieldsDesk; else sharedFieldsDesk = fieldsDesk;
	fieldsDesk.SetActive(false);
	deskScript = fieldsDesk.GetComponent<FieldsDeskCamSwitch>();
	uniDesk = deskScript.fieldsDeskCam1;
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
		// On a 1600x900 screen with the panel open, posx = 725 and posy = 415.
		int posx = (screenWidth - sizex) / 2;
		int posy = (screenHeight - sizey) / 2;
		
		
		
		
		GUI.BeginGroup (new Rect (posx, posy, sizex, sizey));
		GUI.Box (new Rect (0,0,sizex,sizey), "Manage Fields");
		if (GUI.Button(new Rect(125,10,20,20),"X")){
			sitDesk = false;
		}
		
		if (GUI.Button (new Rect (10,30,100,30), "Sit at Desk")) {
			fieldsDesk.SetActive(true);
			uniDesk.SetActive(true);
			// Closing the panel before handing over to the switch script means it does not
			// reappear until the next click.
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
