/*
 * Swaps the player camera between the character and a spotting-desk camera, and draws a page menu
 * over it. Start finds the web view, player and player camera by name and switches off both desk
 * cameras and the web view. Update follows the desk camera while clicked is set and pauses the
 * player's myTimer, and CamToCharacter undoes this.
 */
using UnityEngine; 

[System.Serializable]
public class SpottingDeskCamSwitch : MonoBehaviour {
	public GameObject spottingDeskCam1;
	public GameObject spottingDeskCam2;
	public GameObject spottingDesk;
	public GameObject settMap;
	public GameObject deskWebView;
	public GameObject character;
	
	public GameObject player;
	public GameObject playerCam;
	public Vector3 playerPos;
	public Quaternion playerRot;
	
	public Vector3 position1;
	public Quaternion rotation1;
	
	public bool deskCam = false;
	public bool fullMenu;
	public bool bruneView = false;
	public bool moveCam = false;
	public string districtURL;
	public bool clicked = false;


	public virtual void Start () {
		
		deskWebView = GameObject.Find("DeskWebView");
		// Find skips inactive objects, so a disabled DeskWebView can only come from the
		// SharedDeskObjects.FindInactive fallback.
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find("Wilderness Character");
		playerCam = GameObject.Find("Player Camera");
		
		spottingDeskCam1.SetActive(false);
		spottingDeskCam2.SetActive(false);
		fullMenu = true;
		bruneView = false;
		
		deskWebView.SetActive(false);
		moveCam = false;
		character = GameObject.Find("Wilderness Character");
	}

	
	public virtual void Update () {
		if(deskCam)
			spottingDeskCam1.SetActive(true);
		
		// While clicked stays true this runs each frame, overwriting any other movement of the
		// player camera with the desk camera's pose.
		if(spottingDeskCam1 && clicked){
			playerCam.transform.position = spottingDeskCam1.transform.position;
			playerCam.transform.rotation = spottingDeskCam1.transform.rotation;
			
			player.GetComponent<myTimer>().enabled = false;
		}
		// moveCam makes CamToCharacter run every frame, holding the camera at playerPos and
		// playerRot and keeping myTimer enabled.
		if(moveCam)
			CamToCharacter();
	}
	
	public virtual void CamToCharacter(){
		Debug.Log("Cam to character");
		clicked = false;			
		spottingDeskCam1.SetActive(false);
		player.GetComponent<myTimer>().enabled = true;
		playerCam.transform.position = playerPos;
		playerCam.transform.rotation = playerRot;
	}
	
	public virtual void OnGUI() {
		
		var sWidth = 150;
		var sHeight = 190;
		
	
		var marginLeft = 1;
		var marginTop = 20;
		
		if(fullMenu){
		// The group sits at (1, 20) and child rects are offset by it, so the Web View button
		// starts at screen (11, 130).
		GUI.BeginGroup (new Rect (marginLeft, marginTop, sWidth , sHeight));
		GUI.Box (new Rect (0,0, sWidth, sHeight), "Flip Page");
		
		if (GUI.Button (new Rect (10,30, 150, 30	), "Spotting Towers" )) {
			// cam2 is switched off before cam1 is switched on, so only the first desk camera is
			// left active for this page.
			spottingDeskCam2.SetActive(false);
			spottingDeskCam1.SetActive(true);
			spottingDesk.SetActive(true);
			deskWebView.SetActive(false);
		}
		
		if (GUI.Button (new Rect (10,70, 120, 30 	), "Settlement Map" )) {
			settMap.SetActiveRecursively(true);
			spottingDesk.SetActive(false);
			spottingDeskCam1.SetActive(false);
			spottingDeskCam2.SetActive(false);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		
		if (GUI.Button (new Rect (10,110, 120, 30 	), "Web View" )) {
			spottingDeskCam2.SetActive(false);
			spottingDeskCam1.SetActive(true);
			deskWebView.SetActive(true);
			deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
		}
		
		if (GUI.Button (new Rect (10,150, 120, 30), "Go Back" )) {
			spottingDesk.SetActive(false);
			spottingDeskCam1.SetActive(false);
			spottingDesk.SetActive(false);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		GUI.EndGroup ();
		}
	}

}
