/*
 * Runs a desk-side map menu. Start looks up the desk, the shared web view, the player and the
 * player camera by name, then hides both desk cameras, the trigger and the web view. OnGUI then
 * draws a four-button panel that switches those objects on and off. Update reads three flags every
 * frame: deskCam keeps the first desk camera active, clicked pins the player camera to that
 * camera's pose and disables the player's myTimer, and moveCam calls CamToCharacter, which undoes
 * both and clears clicked.
 */
using System;
using UnityEngine;
[Serializable]
public class CanalDeskCamSwitch : MonoBehaviour
{
	public GameObject canalDeskCam1;
	public GameObject canalDeskCam2;
	public GameObject canalDesk;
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
	public bool fullMenu = false;
	public bool bruneView = false;
	public bool moveCam;
	public string districtURL;
	public bool clicked;
    
public virtual void Start()
{
	canalDesk = GameObject.Find("Canal Desk");
	deskWebView = GameObject.Find("DeskWebView");
	// GameObject.Find returns only active objects, so a web view that is already hidden is looked
	// up through SharedDeskObjects.FindInactive instead.
	if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
	
		player = GameObject.Find("Wilderness Character");
		playerCam = GameObject.Find("Player Camera");
	// canalDeskCam1, canalDeskCam2 and myTrigger are never looked up, so they must be assigned in
	// the Inspector before Start runs.
	canalDeskCam1.SetActive(false);
	canalDeskCam2.SetActive(false);
	myTrigger.SetActive(false);
	
	fullMenu = true;
	
	bruneView = false;
	deskWebView.SetActive(false);
	
		moveCam = false;
		character = GameObject.Find("Wilderness Character");
}

public virtual void CamToDesk()
	{		
		playerCam.transform.position = canalDeskCam1.transform.position;
		playerCam.transform.rotation = canalDeskCam1.transform.rotation;
		player.GetComponent<myTimer>().enabled = false;
	}

public virtual void Update()
{
	
	if(deskCam) canalDeskCam1.SetActive(true);
	
	// A GameObject's bool conversion checks that it exists and has not been destroyed, not that it
	// is active, so this also holds while the desk camera is hidden.
	if(canalDeskCam1 && clicked)
		CamToDesk();
		
	// This runs after the pinning step, so when clicked and moveCam are both set in the same
	// frame, the camera ends at playerPos and playerRot.
	if(moveCam)
		CamToCharacter();
}

public virtual void CamToCharacter()
{
		Debug.Log("Cam to character");
		// Clearing clicked stops Update from pulling the camera back onto the desk view on the
		// next frame.
		clicked = false;
		canalDeskCam1.SetActive(false);
		player.GetComponent<myTimer>().enabled = true;
		playerCam.transform.position = playerPos;
		playerCam.transform.rotation = playerRot;
		// Each return to the character sets the far clip plane to 1000 units.
		playerCam.GetComponent<Camera>().farClipPlane = 1000;
	}

public virtual void OnGUI()
{
 	
	int width = 150;
	int height = 190;
	int x = 1;
	int y = 20;
		
 	if(fullMenu) {
			// The group is at (1,20) and is 150 by 190. The first button starts at x 10 and is 150
			// wide, so its last 10 pixels fall outside the group and are clipped.
			GUI.BeginGroup (new Rect (x, y, width, height));
				// All rectangles are now adjusted by the group. Thus the values are given relative to the parent rect.
				
				
			// Make a box so the user knows they are clicking someting
				GUI.Box(new Rect(0,0,width,height), "Flip Page");
			
				// Make the first button.
				
				if(GUI.Button(new Rect(10,30,150,30), "Canal District Map"))
					{
					canalDeskCam2.SetActive(false);
					canalDeskCam1.SetActive(true);
					myTrigger.SetActive(false);
					deskWebView.SetActive(false);
					
					}
				
				// Make the second button.
				if(GUI.Button(new Rect(10,70,120,30), "Settlement Map")) {
					settMap.SetActiveRecursively(true);
					canalDesk.SetActive(false);
					canalDeskCam1.SetActive(false);
					canalDeskCam2.SetActive(false);
					myTrigger.SetActive(true);
					deskWebView.SetActive(false);
					// Unlike Go Back, this branch also shows the settlement map, together with its
					// children, before returning the camera to the character.
					CamToCharacter();
				}
				if (GUI.Button(new Rect(10,110,120,30), "Web View")) 
				{
					canalDeskCam2.SetActive(false);
					canalDeskCam1.SetActive(true);
					deskWebView.SetActive(true);
					// The page named by districtURL loads every time this button is pressed.
					deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
					
					
					
				}
				if(GUI.Button(new Rect(10,150,120,30), "Go Back")) {
					canalDesk.SetActive(false);
					canalDeskCam1.SetActive(false);
					canalDeskCam2.SetActive(false);
					myTrigger.SetActive(true);
					deskWebView.SetActive(false);
				CamToCharacter();
				}
				
				GUI.EndGroup ();
				}
}
}
