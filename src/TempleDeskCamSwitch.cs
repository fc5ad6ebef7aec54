/*
 * Drives one desk station. Start looks up shared scene objects by name and hides the desk cameras,
 * the trigger and the web view. While clicked is true, Update pins the player camera to desk
 * camera 1 and disables the player's myTimer. CamToCharacter reverses both and places the camera
 * at playerPos and playerRot. OnGUI's menu switches between the district map camera, the
 * settlement map, a web view loading districtURL, and leaving the desk.
 */
using UnityEngine;

[System.Serializable]
public class TempleDeskCamSwitch : MonoBehaviour {
	public GameObject templeDeskCam1;
	public GameObject templeDeskCam2;
	public GameObject templeDesk;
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
		templeDesk = GameObject.Find("Temple Desk");
		deskWebView = GameObject.Find("DeskWebView");
		// GameObject.Find skips inactive objects, and every desk's Start deactivates the shared
		// DeskWebView, so any desk that starts later needs the fallback.
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find ("Wilderness Character");
		playerCam = GameObject.Find ("Player Camera");
		templeDeskCam1.SetActive (false);
		templeDeskCam2.SetActive (false);
		myTrigger.SetActive (false);
		fullMenu = true;
		bruneView = false;
		deskWebView.SetActive (false);
		moveCam = false;
		
		character = GameObject.Find ("Wilderness Character");
	}
	
	// Update is called once per frame
	public virtual void Update () {

		// deskCam only ever switches the camera on; it stays on until CamToCharacter or a button
		// turns it off.
		if(deskCam)
			templeDeskCam1.SetActive (true);
		
		// A GameObject used as a condition is Unity's alive check, false when unassigned or
		// destroyed. While clicked holds, the camera is re-pinned and the timer re-disabled every
		// frame.
		if(templeDeskCam1 && clicked == true){
			playerCam.transform.position = templeDeskCam1.transform.position;
			playerCam.transform.rotation = templeDeskCam1.transform.rotation;
			((myTimer)player.GetComponent(typeof(myTimer))).enabled = false;
		}
	
		// While moveCam stays true, CamToCharacter runs every frame and holds the camera at
		// playerPos.
		if(moveCam == true)
			CamToCharacter();
	}
	
	public virtual void CamToCharacter(){
		Debug.Log("Cam to character");
		// Cleared first so the next Update stops pulling the camera back to the desk.
		clicked = false;
		templeDeskCam1.SetActive (false);
		((myTimer)player.GetComponent(typeof(myTimer))).enabled = true;
		playerCam.transform.position = playerPos;
		playerCam.transform.rotation = playerRot;
	}
	
	/// <summary>
	/// Button rects are relative to the group at (8, 20), which is 130 x 190, so a 150-wide button is
	/// clipped at the group edge.
	/// </summary>
	public virtual void OnGUI(){
		int w = 130;
		int h = 190;
		int xPos = 8;
		int yPos = 20;
		
		if(fullMenu){
			GUI.BeginGroup (new Rect (xPos, yPos, w, h));
			GUI.Box (new Rect (0, 0, w, h), "Flip Page");
			
			if (GUI.Button (new Rect (10, 30, 150, 30), "Temple District Map")) {
				templeDeskCam2.SetActive (false);
				templeDeskCam1.SetActive (true);
				myTrigger.SetActive (false);
				deskWebView.SetActive (false);
			}
			
			if (GUI.Button (new Rect (10, 70, 120, 30), "Settlement Map")) {
				
				// SetActiveRecursively activates the settlement map and all of its children before
				// the desk is hidden and the camera returns.
				settMap.SetActiveRecursively (true);
				templeDesk.SetActive (false);
				templeDeskCam1.SetActive (false);
				templeDeskCam2.SetActive (false);
				myTrigger.SetActive (true);
				deskWebView.SetActive (false);
				CamToCharacter ();
			}
			
			if (GUI.Button (new Rect (10, 110, 120, 30), "Web View")) {
				templeDeskCam2.SetActive (false);
				templeDeskCam1.SetActive (true);
				deskWebView.SetActive (true);
				// deskWebView must carry a CoherentUIView; each press reloads districtURL in it.
				CoherentUIView viewBrowser = (CoherentUIView)deskWebView.GetComponent(typeof(CoherentUIView));
				viewBrowser.View.Load (districtURL);
			}
			
			if (GUI.Button (new Rect (10, 150, 120, 30), "Go Back")) {
				templeDesk.SetActive (false);
				templeDeskCam1.SetActive (false);
				templeDeskCam2.SetActive (false);
				myTrigger.SetActive (true);
				deskWebView.SetActive (false);
				CamToCharacter ();
			}
			
			GUI.EndGroup();
		}
	}
	
	public virtual void Main () {
	}
}
