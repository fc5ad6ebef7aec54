/*
 * Controls the Steam desk view. Start looks up the desk, web view, player and player camera by
 * name, then hides the desk camera, trigger and web view. Each frame Update may force the desk
 * camera on (deskCam), pin the player camera to it and pause myTimer (clicked), or return to the
 * character (moveCam). The OnGUI menu drives the same camera and web-view toggles.
 */
using UnityEngine; 

[System.Serializable]
public class SteamDeskCamSwitch : MonoBehaviour {
	public GameObject steamDeskCam1;
	public GameObject steamDeskCam2;
	public GameObject steamDesk;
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
		fullMenu = true;
		// Find returns only an active object with this exact name, or null if there is none.
		steamDesk = GameObject.Find("Steam Desk");
		deskWebView = GameObject.Find("DeskWebView");
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find("Wilderness Character");
		playerCam = GameObject.Find("Player Camera");
		
		steamDeskCam1.SetActive(false);
		myTrigger.SetActive(false);
		bruneView = false;
		
		deskWebView.SetActive(false);
		moveCam = false;
		character = GameObject.Find("Wilderness Character");
	}
	
	// Update is called once per frame
	public virtual void Update () {
		if(deskCam)
			steamDeskCam1.SetActive(true);
		
		if(steamDeskCam1 && clicked){
			playerCam.transform.position = steamDeskCam1.transform.position;
			playerCam.transform.rotation = steamDeskCam1.transform.rotation;
			
			player.GetComponent<myTimer>().enabled = false;
		}
		// CamToCharacter does not clear moveCam, so once it is set the return repeats every frame.
		if(moveCam)
			CamToCharacter();
	}
	
	public virtual void CamToCharacter(){
		Debug.Log("Cam to character");
		clicked = false;			
		steamDeskCam1.SetActive(false);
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
		// The group is 130 by 190 at (8, 20), and the four buttons step down 40 pixels from y =
		// 30, with the last at y = 150.
		GUI.BeginGroup (new Rect (marginLeft, marginTop, sWidth , sHeight));
		GUI.Box (new Rect (0,0, sWidth, sHeight), "Flip Page");
		
		if (GUI.Button (new Rect (10,30, 150, 30	), "Steam Map" )) {
			steamDeskCam1.SetActive(true);
			deskWebView.SetActive(false);
		}
		if (GUI.Button (new Rect (10,70, 150, 30 	), "Settlement Map" )) {
			settMap.SetActiveRecursively(true);
			steamDesk.SetActive(false);
			steamDeskCam1.SetActive(false);
			deskWebView.SetActive(false);
			// Clearing clicked inside CamToCharacter stops Update from moving the camera back to
			// the desk on the next frame.
			CamToCharacter();
		}
		
		if (GUI.Button (new Rect (10,110, 120, 30), "Web View" )) {
			steamDeskCam1.SetActive(true);
			deskWebView.SetActive(true);
			deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
		}
		
		if (GUI.Button (new Rect (10,150, 120, 30 ), "Go Back" )) {
			steamDesk.SetActive(false);
			steamDeskCam1.SetActive(false);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		GUI.EndGroup ();
		}
	}

}
