/*
 * Warehouse variant of the desk station. Start hides camera 1, the trigger and the shared web
 * view. Update locks the player camera to camera 1 and disables myTimer while clicked is true.
 * CamToCharacter re-enables the timer and places the camera at playerPos and playerRot. OnGUI
 * shows the map camera, settlement map, web view and leave buttons.
 */
using UnityEngine;

[System.Serializable]
public class WarehouseDeskCamSwitch : MonoBehaviour {
	public GameObject warehouseDeskCam1;
	public GameObject warehouseDeskCam2;
	public GameObject warehouseDesk;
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

	// Use this for initialization
	public virtual void Start () {
		fullMenu = true;
		warehouseDesk = GameObject.Find("Warehouse Desk");
		deskWebView = GameObject.Find("DeskWebView");
		// Any desk whose Start ran earlier has already deactivated DeskWebView, which Find cannot
		// return, so the fallback lookup is used.
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find ("Wilderness Character");
		playerCam = GameObject.Find ("Player Camera");
		warehouseDeskCam1.SetActive (false);
		// Hidden at start; no button in this class turns it back on.
		myTrigger.SetActive (false);
		bruneView = false;
		deskWebView.SetActive (false);
		moveCam = false;
		
		character = GameObject.Find ("Wilderness Character");
	}
	
	// Update is called once per frame
	public virtual void Update () {

		if(deskCam)
			warehouseDeskCam1.SetActive (true);
		
		// Fails for an unassigned or destroyed camera. Otherwise camera placement and the disabled
		// timer are reapplied each frame while clicked is true.
		if(warehouseDeskCam1 && clicked == true){
			playerCam.transform.position = warehouseDeskCam1.transform.position;
			playerCam.transform.rotation = warehouseDeskCam1.transform.rotation;
			((myTimer)player.GetComponent(typeof(myTimer))).enabled = false;
		}
	
		// A true moveCam keeps calling CamToCharacter and pinning the camera at playerPos.
		if(moveCam == true)
			CamToCharacter();
	}
	
	public virtual void CamToCharacter(){
		Debug.Log("Cam to character");
		// Without this reset, the next Update would move the camera straight back to the desk.
		clicked = false;
		warehouseDeskCam1.SetActive (false);
		((myTimer)player.GetComponent(typeof(myTimer))).enabled = true;
		playerCam.transform.position = playerPos;
		playerCam.transform.rotation = playerRot;
	}
	
	public virtual void OnGUI(){
		int w = 130;
		int h = 190;
		int xPos = 8;
		int yPos = 20;
		
		if(fullMenu){
			GUI.BeginGroup (new Rect (xPos, yPos, w, h));
			GUI.Box (new Rect (0, 0, w, h), "Flip Page");
			
			// At x 10, the 150-wide buttons extend to 160 and are clipped by the 130-wide group.
			if (GUI.Button (new Rect (10, 30, 150, 30), "Warehouse Map")) {
				warehouseDeskCam1.SetActive (true);
				deskWebView.SetActive (false);
			}
			
			if (GUI.Button (new Rect (10, 70, 150, 30), "Settlement Map")) {
				
				settMap.SetActiveRecursively (true);
				warehouseDesk.SetActive (false);
				warehouseDeskCam1.SetActive (false);
				deskWebView.SetActive (false);
				CamToCharacter ();
			}
			
			if (GUI.Button (new Rect (10, 110, 120, 30), "Web View")) {
				warehouseDeskCam1.SetActive (true);
				deskWebView.SetActive (true);
				CoherentUIView viewBrowser = (CoherentUIView)deskWebView.GetComponent(typeof(CoherentUIView));
				// deskWebView must have a CoherentUIView; its view loads districtURL on each
				// press.
				viewBrowser.View.Load (districtURL);
			}
			
			if (GUI.Button (new Rect (10, 150, 120, 30), "Go Back")) {
				warehouseDesk.SetActive (false);
				warehouseDeskCam1.SetActive (false);
				deskWebView.SetActive (false);
				CamToCharacter ();
			}
			
			GUI.EndGroup();
		}
	}
	
	public virtual void Main () {
	}
}
