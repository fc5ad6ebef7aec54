/*
 * Lets the player look at the High Street desk through a fixed camera and drives an IMGUI page
 * menu for it. Start resolves the shared objects by name and hides both desk cameras, the trigger
 * and the web view. Update reads the public deskCam, clicked and moveCam flags every frame.
 * Leaving the desk goes through CamToCharacter, which restores the player camera and timer.
 */
using UnityEngine;

[System.Serializable]
public class HighStDeskCamSwitch : MonoBehaviour{
	public GameObject highStDeskCam1;
	public GameObject highStDeskCam2;
	
	public GameObject highStDesk;
	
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
	highStDesk = GameObject.Find("High St Desk");
	deskWebView = GameObject.Find("DeskWebView");
	// If DeskWebView is inactive, GameObject.Find misses it, so SharedDeskObjects.FindInactive is
	// used instead.
	if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
	player = GameObject.Find("Wilderness Character");
	playerCam = GameObject.Find("Player Camera");
	highStDeskCam1.SetActive(false);
	highStDeskCam2.SetActive(false);
	myTrigger.SetActive(false);
	fullMenu = true;
	bruneView = false;
	deskWebView.SetActive(false);
	moveCam = false;
	
	character = GameObject.Find("Wilderness Character");
	}
	public virtual void  Update (){
	
	if(deskCam == true){
	highStDeskCam1.SetActive(true);
	}
	// While clicked is true, the player camera takes highStDeskCam1's position and rotation each
	// frame, and myTimer is paused.
	if(highStDeskCam1 && clicked == true){
		playerCam.transform.position = highStDeskCam1.transform.position;
		playerCam.transform.rotation = highStDeskCam1.transform.rotation;
		
		player.GetComponent<myTimer>().enabled = false;
	}
	if(moveCam == true){
	CamToCharacter();
	}
	}
	/// <summary>
	/// Resets clicked, hides the desk camera, re-enables myTimer, and puts the player camera back
	/// at playerPos and playerRot.
	/// </summary>
	public virtual void  CamToCharacter (){
	Debug.Log ("Cam to character");
	clicked = false;
	highStDeskCam1.SetActive(false);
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
		if(GUI.Button (new Rect (10,30, 150,30), "High Street Map")){
			highStDeskCam2.SetActive(false);
			highStDeskCam1.SetActive(true);
			// myTrigger stays hidden while the desk page is open. Settlement Map and Go Back show
			// it again when leaving.
			myTrigger.SetActive(false);
			deskWebView.SetActive(false);
		}
		if(GUI.Button (new Rect (10,70,120,30), "Settlement Map")){
			// Activates settMap and all its children before hiding the desk and returning the view
			// to the character.
			settMap.SetActiveRecursively(true);
			highStDesk.SetActive(false);
			highStDeskCam1.SetActive(false);
			highStDeskCam2.SetActive(false);
			myTrigger.SetActive(true);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		// Web View hides the second camera and keeps the first one on, then shows the web view and
		// loads districtURL into its CoherentUIView.
		if(GUI.Button (new Rect (10,110,120,30), "Web View")){
			highStDeskCam2.SetActive(false);
			highStDeskCam1.SetActive(true);
			deskWebView.SetActive(true);
			deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
		}
		if(GUI.Button (new Rect (10,150,120,30), "Go Back")){
			highStDesk.SetActive(false);
			highStDeskCam1.SetActive(false);
			highStDeskCam2.SetActive(false);
			myTrigger.SetActive(true);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		GUI.EndGroup ();
		}
	}
}
