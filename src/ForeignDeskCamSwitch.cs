/*
 * Drives the foreign desk's camera view and its IMGUI page menu. Start finds the shared objects by
 * name and hides the first desk camera, the trigger and the web view. Update reacts to the public
 * deskCam, clicked and moveCam flags. The Settlement Map and Go Back buttons leave the desk
 * through CamToCharacter.
 */
using UnityEngine;

[System.Serializable]
public class ForeignDeskCamSwitch : MonoBehaviour{
	public GameObject foreignDeskCam1;
	public GameObject foreignDeskCam2;
	
	public GameObject foreignDesk;
	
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
	
	public bool deskCam;
	public bool fullMenu;
	public bool bruneView;
	public bool moveCam;
	
	public string districtURL;
	
	public bool clicked;
	
	public virtual void  Start () {
	fullMenu = true;
	foreignDesk = GameObject.Find("Foreign Desk");
	deskWebView = GameObject.Find("DeskWebView");
	// Falls back to SharedDeskObjects.FindInactive because GameObject.Find cannot see a
	// DeskWebView that is already inactive.
	if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
	player = GameObject.Find("Wilderness Character");
	playerCam = GameObject.Find("Player Camera");
	foreignDeskCam1.SetActive(false);
	myTrigger.SetActive(false);
	bruneView = false;
	deskWebView.SetActive(false);
	moveCam = false;
	
	character = GameObject.Find("Wilderness Character");
	}
	public virtual void  Update (){
	
	if(deskCam == true){
	foreignDeskCam1.SetActive(true);
	}
	// While clicked is true, the player camera is pinned to foreignDeskCam1 and the player's
	// myTimer is disabled. CamToCharacter is the only place in this class that clears clicked.
	if(foreignDeskCam1 && clicked == true){
		playerCam.transform.position = foreignDeskCam1.transform.position;
		playerCam.transform.rotation = foreignDeskCam1.transform.rotation;
		
		player.GetComponent<myTimer>().enabled = false;
	}
	if(moveCam == true){
	CamToCharacter();
	}
	}
	/// <summary>
	/// Undoes the clicked state: it hides the desk camera, re-enables myTimer and moves the player
	/// camera back to playerPos and playerRot.
	/// </summary>
	public virtual void  CamToCharacter (){
	Debug.Log ("Cam to character");
	clicked = false;
	foreignDeskCam1.SetActive(false);
	player.GetComponent<myTimer>().enabled = true;
	playerCam.transform.position = playerPos;
	playerCam.transform.rotation = playerRot;
	
	}
	public virtual void OnGUI(){
		int w  = 130, h = 190;
		int X = 8, Y= 20;
		
		if(fullMenu ==true){
		GUI.BeginGroup (new Rect (X, Y, w, h));
		GUI.Box( new Rect(0, 0, w, h), "Flip Page");
		// Only the first desk camera and the web view change here. No button on this desk touches
		// foreignDeskCam2 or myTrigger.
		if(GUI.Button (new Rect (10,30, 150,30), "Foreign Dist Map")){
			foreignDeskCam1.SetActive(true);
			deskWebView.SetActive(false);
		}
		if(GUI.Button (new Rect (10,70,150,30), "Settlement Map")){
			settMap.SetActiveRecursively(true);
			foreignDesk.SetActive(false);
			foreignDeskCam1.SetActive(false);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		if(GUI.Button (new Rect (10,110,120,30), "Web View")){
			foreignDeskCam1.SetActive(true);
			deskWebView.SetActive(true);
			deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
		}
		if(GUI.Button (new Rect (10,150,120,30), "Go Back")){
			foreignDesk.SetActive(false);
			foreignDeskCam1.SetActive(false);
			deskWebView.SetActive(false);
			// CamToCharacter hides foreignDeskCam1 again, so the view ends on the player camera.
			CamToCharacter();
		}
		GUI.EndGroup ();
		}
	}
}
