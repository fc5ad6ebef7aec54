/*
 * Manages the Town Square desk view. Start finds the desk, web view, player and player camera by
 * name and switches off both desk cameras, the trigger and the web view. On each frame that
 * clicked is set, Update copies the first desk camera's pose to the player camera and disables
 * myTimer, while CamToCharacter clears clicked and restores playerPos and playerRot. The menu's
 * map and web buttons keep the second desk camera off, and the exit buttons re-enable myTrigger.
 */
using UnityEngine; 

[System.Serializable]
public class TSDeskCamSwitch : MonoBehaviour {
	public GameObject townSquareDeskCam1;
	public GameObject townSquareDeskCam2;
	public GameObject townSquareDesk;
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
		
		townSquareDesk = GameObject.Find("Town Square Desk");
		deskWebView = GameObject.Find("DeskWebView");
		// Find returns only active objects, so a disabled web view comes from the fallback.
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find("Wilderness Character");
		playerCam = GameObject.Find("Player Camera");
		
		townSquareDeskCam1.SetActive(false);
		townSquareDeskCam2.SetActive(false);
		myTrigger.SetActive(false);
		fullMenu = true;
		bruneView = false;
		
		deskWebView.SetActive(false);
		moveCam = false;
		character = GameObject.Find("Wilderness Character");
	}

	
	public virtual void Update () {
		if(deskCam)
			townSquareDeskCam1.SetActive(true);
		
		if(townSquareDeskCam1 && clicked){
			playerCam.transform.position = townSquareDeskCam1.transform.position;
			playerCam.transform.rotation = townSquareDeskCam1.transform.rotation;
			
			player.GetComponent<myTimer>().enabled = false;
		}
		// With moveCam set, CamToCharacter runs every frame, and its pose overwrites the
		// desk-camera pose set just above.
		if(moveCam)
			CamToCharacter();
	}
	
	public virtual void CamToCharacter(){
		Debug.Log("Cam to character");
		clicked = false;			
		townSquareDeskCam1.SetActive(false);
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
		// Children are laid out from (8, 20), so the Web View button's top-left lands on screen at
		// (18, 130).
		GUI.BeginGroup (new Rect (marginLeft, marginTop, sWidth , sHeight));
		GUI.Box (new Rect (0,0, sWidth, sHeight), "Flip Page");
		
		if (GUI.Button (new Rect (10,30, 150, 30	), "Town Square Map" )) {
			townSquareDeskCam2.SetActive(false);
			townSquareDeskCam1.SetActive(true);
			// The trigger stays off while the desk map is shown and is switched back on only by
			// the two exit buttons.
			myTrigger.SetActive(false);
			deskWebView.SetActive(false);
		}
		
		if (GUI.Button (new Rect (10,70, 120, 30 	), "Settlement Map" )) {
			settMap.SetActiveRecursively(true);
			townSquareDesk.SetActive(false);
			townSquareDeskCam1.SetActive(false);
			townSquareDeskCam2.SetActive(false);
			myTrigger.SetActive(true);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		
		if (GUI.Button (new Rect (10,110, 120, 30 	), "Web View" )) {
			townSquareDeskCam2.SetActive(false);
			townSquareDeskCam1.SetActive(true);
			deskWebView.SetActive(true);
			deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
		}
		
		if (GUI.Button (new Rect (10,150, 120, 30), "Go Back" )) {
			townSquareDesk.SetActive(false);
			townSquareDeskCam1.SetActive(false);
			townSquareDeskCam2.SetActive(false);
			myTrigger.SetActive(true);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		GUI.EndGroup ();
		}
	}

}
