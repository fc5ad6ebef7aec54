/*
 * Handles the StarFort desk by parking the player camera at a desk camera, with a four-button menu
 * that flips between the map, the settlement map, a web view and a return to the character. Start
 * finds the desk, web view, player and player camera by name and hides the desk camera, trigger
 * and web view. Update and CamToCharacter share the clicked flag: Update follows the desk camera
 * while it is set, and CamToCharacter clears it and restores the saved pose.
 */
using UnityEngine; 

[System.Serializable]
public class StarFortDeskCamSwitch : MonoBehaviour {
	public GameObject starFortDeskCam1;
	public GameObject starFortDeskCam2;
	public GameObject starFortDesk;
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
		starFortDesk = GameObject.Find("StarFort Desk");
		deskWebView = GameObject.Find("DeskWebView");
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find("Wilderness Character");
		playerCam = GameObject.Find("Player Camera");
		
		starFortDeskCam1.SetActive(false);
		myTrigger.SetActive(false);
		bruneView = false;
		
		deskWebView.SetActive(false);
		moveCam = false;
		character = GameObject.Find("Wilderness Character");
	}

	
	public virtual void Update () {
		if(deskCam)
			starFortDeskCam1.SetActive(true);
		
		// The player's myTimer stays disabled for as long as the camera is at the desk, and
		// CamToCharacter re-enables it.
		if(starFortDeskCam1 && clicked){
			playerCam.transform.position = starFortDeskCam1.transform.position;
			playerCam.transform.rotation = starFortDeskCam1.transform.rotation;
			
			player.GetComponent<myTimer>().enabled = false;
		}
		if(moveCam)
			CamToCharacter();
	}
	
	public virtual void CamToCharacter(){
		Debug.Log("Cam to character");
		clicked = false;			
		starFortDeskCam1.SetActive(false);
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
		// The group origin is (8, 20), so the StarFort Map button's top-left is at screen (18,
		// 50).
		GUI.BeginGroup (new Rect (marginLeft, marginTop, sWidth , sHeight));
		GUI.Box (new Rect (0,0, sWidth, sHeight), "Flip Page");
		
		if (GUI.Button (new Rect (10,30, 150, 30	), "StarFort Map" )) {
			starFortDeskCam1.SetActive(true);
			deskWebView.SetActive(false);
		}
		if (GUI.Button (new Rect (10,70, 150, 30 	), "Settlement Map" )) {
			settMap.SetActiveRecursively(true);
			starFortDesk.SetActive(false);
			starFortDeskCam1.SetActive(false);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		
		if (GUI.Button (new Rect (10,110, 120, 30 	), "Web View" )) {
			starFortDeskCam1.SetActive(true);
			deskWebView.SetActive(true);
			// The web view object is activated before its view is asked to load districtURL.
			deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
		}
		
		if (GUI.Button (new Rect (10,150, 120, 30), "Go Back" )) {
			starFortDesk.SetActive(false);
			starFortDeskCam1.SetActive(false);
			deskWebView.SetActive(false);
			// Go Back differs from Settlement Map only in leaving settMap as it is.
			CamToCharacter();
		}
		GUI.EndGroup ();
		}
	}

}
