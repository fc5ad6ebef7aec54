/*
 * Drives the suburb desk: the player camera is parked at a desk camera, and a small menu switches
 * pages or returns to the character. Start resolves the desk camera, desk, web view, player and
 * player camera by name, then hides the desk camera, trigger and web view. Update pins the camera
 * and disables myTimer while clicked is set. CamToCharacter clears clicked, re-enables myTimer and
 * puts back the stored pose.
 */
using UnityEngine; 

[System.Serializable]
public class SuburbDeskCamSwitch : MonoBehaviour {
	public GameObject suburbDeskCam1;
	public GameObject suburbDeskCam2;
	public GameObject suburbDesk;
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
		// The desk camera is looked up by name here, replacing any value set on the component, and
		// the fallback covers an inactive camera, which Find cannot see.
		suburbDeskCam1 = GameObject.Find("Walls_Towers DeskCam");
		if (suburbDeskCam1 == null) suburbDeskCam1 = SharedDeskObjects.FindInactive("Walls_Towers DeskCam");
		suburbDesk = GameObject.Find("Suburb Desk");
		deskWebView = GameObject.Find("DeskWebView");
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = GameObject.Find("Wilderness Character");
		playerCam = GameObject.Find("Player Camera");
		
		suburbDeskCam1.SetActive(false);
		myTrigger.SetActive(false);
		bruneView = false;
		
		deskWebView.SetActive(false);
		moveCam = false;
		character = GameObject.Find("Wilderness Character");
	}
	// Update is called once per frame
	public virtual void Update () {
		if(deskCam)
			suburbDeskCam1.SetActive(true);
		
		// Unity's object truth test is false for a missing or destroyed camera, so the pinning
		// step is skipped rather than reading its transform.
		if(suburbDeskCam1 && clicked){
			playerCam.transform.position = suburbDeskCam1.transform.position;
			playerCam.transform.rotation = suburbDeskCam1.transform.rotation;
			
			player.GetComponent<myTimer>().enabled = false;
		}
		if(moveCam)
			CamToCharacter();
	}
	
	public virtual void CamToCharacter(){
		Debug.Log("Cam to character");
		clicked = false;			
		suburbDeskCam1.SetActive(false);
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
		// The group is at (8, 20) and 130 wide, and child coordinates are offset by that position,
		// so the Settlement Map button's top-left is at screen (18, 90).
		GUI.BeginGroup (new Rect (marginLeft, marginTop, sWidth , sHeight));
		GUI.Box (new Rect (0,0, sWidth, sHeight), "Flip Page");
		
		if (GUI.Button (new Rect (10,30, 150, 30	), "Suburban Dist Map" )) {
			suburbDeskCam1.SetActive(true);
			deskWebView.SetActive(false);
		}
		if (GUI.Button (new Rect (10,70, 150, 30 	), "Settlement Map" )) {
			settMap.SetActiveRecursively(true);
			suburbDesk.SetActive(false);
			suburbDeskCam1.SetActive(false);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		
		if (GUI.Button (new Rect (10,110, 120, 30 	), "Web View" )) {
			suburbDeskCam1.SetActive(true);
			deskWebView.SetActive(true);
			deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
		}
		
		if (GUI.Button (new Rect (10,150, 120, 30), "Go Back" )) {
			suburbDesk.SetActive(false);
			suburbDeskCam1.SetActive(false);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		GUI.EndGroup ();
		}
	}

}
