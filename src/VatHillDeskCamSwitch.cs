/*
 * Desk station logic for the VatHill desk, matching the other desk classes. Start hides camera 1,
 * the trigger and the shared web view. Update holds the player camera on camera 1 and disables
 * myTimer while clicked is set. CamToCharacter restores the timer and returns the camera to
 * playerPos and playerRot. OnGUI's buttons switch among the map camera, the settlement map, the
 * web view and leaving.
 */
using UnityEngine;

[System.Serializable]
public class VatHillDeskCamSwitch : MonoBehaviour {
	public GameObject vatHillDeskCam1;
	public GameObject vatHillDeskCam2;
	public GameObject vatHillDesk;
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
		vatHillDesk = GameObject.Find("VatHill Desk");
		deskWebView = GameObject.Find("DeskWebView");
		// The shared DeskWebView may already be inactive from another desk's Start, and
		// GameObject.Find cannot see inactive objects.
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find ("Wilderness Character");
		playerCam = GameObject.Find ("Player Camera");
		vatHillDeskCam1.SetActive (false);
		// Nothing in this class re-activates myTrigger after this.
		myTrigger.SetActive (false);
		bruneView = false;
		deskWebView.SetActive (false);
		moveCam = false;
		
		character = GameObject.Find ("Wilderness Character");
	}
	
	// Update is called once per frame
	public virtual void Update () {

		if(deskCam)
			vatHillDeskCam1.SetActive (true);
		
		// Repeated every frame while clicked holds, so the camera stays pinned and the timer stays
		// off.
		if(vatHillDeskCam1 && clicked == true){
			playerCam.transform.position = vatHillDeskCam1.transform.position;
			playerCam.transform.rotation = vatHillDeskCam1.transform.rotation;
			((myTimer)player.GetComponent(typeof(myTimer))).enabled = false;
		}
	
		// CamToCharacter runs each frame for as long as moveCam remains true.
		if(moveCam == true)
			CamToCharacter();
	}
	
	public virtual void CamToCharacter(){
		Debug.Log("Cam to character");
		// Reset before moving the camera so Update no longer re-pins it to the desk.
		clicked = false;
		vatHillDeskCam1.SetActive (false);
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
			
			// The 150-wide buttons here and below overrun the 130-wide group from x 10 and are
			// clipped at its edge.
			if (GUI.Button (new Rect (10, 30, 150, 30), "VatHill Map")) {
				vatHillDeskCam1.SetActive (true);
				deskWebView.SetActive (false);
			}
			
			if (GUI.Button (new Rect (10, 70, 150, 30), "Settlement Map")) {
				
				settMap.SetActiveRecursively (true);
				vatHillDesk.SetActive (false);
				vatHillDeskCam1.SetActive (false);
				deskWebView.SetActive (false);
				CamToCharacter ();
			}
			
			if (GUI.Button (new Rect (10, 110, 120, 30), "Web View")) {
				vatHillDeskCam1.SetActive (true);
				deskWebView.SetActive (true);
				CoherentUIView viewBrowser = (CoherentUIView)deskWebView.GetComponent(typeof(CoherentUIView));
				// Each press loads districtURL into the view of the CoherentUIView on deskWebView.
				viewBrowser.View.Load (districtURL);
			}
			
			if (GUI.Button (new Rect (10, 150, 120, 30), "Go Back")) {
				vatHillDesk.SetActive (false);
				vatHillDeskCam1.SetActive (false);
				deskWebView.SetActive (false);
				CamToCharacter ();
			}
			
			GUI.EndGroup();
		}
	}
	
	public virtual void Main () {
	}
}
