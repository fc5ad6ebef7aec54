/*
 * Handles the Stockyards desk, moving the player camera between the character and a desk camera
 * and drawing a menu. Start finds the desk, web view, player and player camera by name and
 * switches off both desk cameras, the trigger and the web view. Unlike the map button, both exit
 * buttons switch myTrigger back on as they hand control back through CamToCharacter. Update and
 * CamToCharacter share clicked to pin and release the camera.
 */
using UnityEngine; 

[System.Serializable]
public class StockYdDeskCamSwitch : MonoBehaviour {
	public GameObject stockYdDeskCam1;
	public GameObject stockYdDeskCam2;
	public GameObject stockYdDesk;
	public GameObject settMap;
	public GameObject deskWebView;
	public GameObject character;
	
	public GameObject player;
	public GameObject playerCam;
	public Vector3 playerPos;
	public Quaternion playerRot;
	
	public GameObject myTrigger;
	
	public Vector3 position1;
	public Quaternion rotation1;
	
	public bool deskCam = false;
	public bool fullMenu;
	public bool bruneView = false;
	public bool moveCam = false;
	public string districtURL;
	public bool clicked = false;

	public virtual void Start () {
		
		stockYdDesk = GameObject.Find("Stockyards Desk");
		deskWebView = GameObject.Find("DeskWebView");
		// Find skips inactive objects, so a web view that starts disabled is found through the
		// fallback lookup.
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find("Wilderness Character");
		playerCam = GameObject.Find("Player Camera");
		
		stockYdDeskCam1.SetActive(false);
		stockYdDeskCam2.SetActive(false);
		myTrigger.SetActive(false);
		fullMenu = true;
		bruneView = false;
		
		deskWebView.SetActive(false);
		moveCam = false;
		character = GameObject.Find("Wilderness Character");
	}

	
	public virtual void Update () {
		// No button here clears deskCam, so while it is true it re-enables the desk camera each
		// frame.
		if(deskCam)
			stockYdDeskCam1.SetActive(true);
		
		if(stockYdDeskCam1 && clicked){
			playerCam.transform.position = stockYdDeskCam1.transform.position;
			playerCam.transform.rotation = stockYdDeskCam1.transform.rotation;
			
			player.GetComponent<myTimer>().enabled = false;
		}
		if(moveCam)
			CamToCharacter();
	}
	
	public virtual void CamToCharacter(){
		Debug.Log("Cam to character");
		// Clearing clicked ends Update's per-frame copying of the desk camera's pose.
		clicked = false;			
		stockYdDeskCam1.SetActive(false);
		player.GetComponent<myTimer>().enabled = true;
		playerCam.transform.position = playerPos;
		playerCam.transform.rotation = playerRot;
	}
	
	public virtual void OnGUI () {
		
		var sWidth = 130;
		var sHeight = 190;
		
	
		var marginLeft = 8;
		var marginTop = 20;
		
		if(fullMenu){
		// Rects inside are relative to (8, 20), so the Go Back button begins at screen (18, 170).
		GUI.BeginGroup (new Rect (marginLeft, marginTop, sWidth , sHeight));
		GUI.Box (new Rect (0,0, sWidth, sHeight), "Flip Page");
		
		if (GUI.Button (new Rect (10,30, 150, 30	), "Build Map" )) {
			stockYdDeskCam2.SetActive(false);
			stockYdDeskCam1.SetActive(true);
			myTrigger.SetActive(false);
			deskWebView.SetActive(false);
		}
		
		if (GUI.Button (new Rect (10,70, 120, 30 	), "Build District" )) {
			// Build District runs the same sequence as Go Back, plus showing settMap.
			settMap.SetActiveRecursively(true);
			stockYdDesk.SetActive(false);
			stockYdDeskCam1.SetActive(false);
			stockYdDeskCam2.SetActive(false);
			myTrigger.SetActive(true);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		
		if (GUI.Button (new Rect (10,110, 120, 30 	), "Web View" )) {
			stockYdDeskCam2.SetActive(false);
			stockYdDeskCam1.SetActive(true);
			deskWebView.SetActive(true);
			deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
		}
		
		if (GUI.Button (new Rect (10,150, 120, 30), "Go Back" )) {
			stockYdDesk.SetActive(false);
			stockYdDeskCam1.SetActive(false);
			stockYdDeskCam2.SetActive(false);
			myTrigger.SetActive(true);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		GUI.EndGroup ();
		}
	}

}
