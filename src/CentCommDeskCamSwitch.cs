/*
 * Drives a desk's map menu. Start locates the desk, the shared web view, the player and the player
 * camera by name, then hides both desk cameras, the trigger and the web view. OnGUI draws a
 * four-button panel that switches those objects. Every frame, Update reactivates the first desk
 * camera while deskCam is true. While clicked is true, it pins the player camera to that camera
 * and disables myTimer. While moveCam is true, it calls CamToCharacter, which restores the stored
 * pose, re-enables myTimer and clears clicked so the pinning stops.
 */
using System;
using UnityEngine;
[Serializable]
public class CentCommDeskCamSwitch : MonoBehaviour
{
	public GameObject centCommDeskCam1;
	public GameObject centCommDeskCam2;
	public GameObject centCommDesk;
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
	centCommDesk = GameObject.Find("CentComm Desk");
	deskWebView = GameObject.Find("DeskWebView");
	// GameObject.Find ignores inactive objects, so a web view that is already hidden is found
	// through SharedDeskObjects.FindInactive.
	if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
	
		player = GameObject.Find("Wilderness Character");
		playerCam = GameObject.Find("Player Camera");
	// Both desk cameras and myTrigger are set only in the Inspector, so each must be assigned, or
	// these calls throw.
	centCommDeskCam1.SetActive(false);
	centCommDeskCam2.SetActive(false);
	myTrigger.SetActive(false);
	
	fullMenu = true;
	
	bruneView = false;
	deskWebView.SetActive(false);
	
		moveCam = false;
		character = GameObject.Find("Wilderness Character");
}

public virtual void Update()
{
	
	if(deskCam) centCommDeskCam1.SetActive(true);
	
	// Unity's bool conversion of a GameObject checks that it exists, not whether it is active.
	if(centCommDeskCam1 && clicked)
		{		
			playerCam.transform.position = centCommDeskCam1.transform.position;
			playerCam.transform.rotation = centCommDeskCam1.transform.rotation;
			player.GetComponent<myTimer>().enabled = false;
		}
			
	// Because this comes after the pinning step, moveCam overrides clicked when both are set in
	// the same frame.
	if(moveCam)
		CamToCharacter();
}

public virtual void CamToCharacter()
{
		Debug.Log("Cam to character");
		// Clearing clicked keeps Update from moving the camera back onto the desk on the next
		// frame.
		clicked = false;
		centCommDeskCam1.SetActive(false);
		player.GetComponent<myTimer>().enabled = true;
		playerCam.transform.position = playerPos;
		playerCam.transform.rotation = playerRot;
	}

public virtual void OnGUI()
{
 	
	int width = 150;
	int height = 190;
	int x = 1;
	int y = 20;
		
 	if(fullMenu) {
			// The group is at (1,20) and is 150 by 190. The first button, 150 wide from x 10,
			// loses its last 10 pixels to clipping.
			GUI.BeginGroup (new Rect (x, y, width, height));
				// All rectangles are now adjusted by the group. Thus the values are given relative to the parent rect.
				
				
			// Make a box so the user knows they are clicking someting
				GUI.Box(new Rect(0,0,width,height), "Flip Page");
			
				// Make the first button.
				
				if(GUI.Button(new Rect(10,30,150,30), "Central Commons Map"))
					{
					centCommDeskCam2.SetActive(false);
					centCommDeskCam1.SetActive(true);
					// Hiding the trigger here matches Start's state while the desk view is
					// showing. The two exit buttons switch it back on.
					myTrigger.SetActive(false);
					deskWebView.SetActive(false);
					
					}
				
				// Make the second button.
				if(GUI.Button(new Rect(10,70,120,30), "Settlement Map")) {
					settMap.SetActiveRecursively(true);
					centCommDesk.SetActive(false);
					centCommDeskCam1.SetActive(false);
					centCommDeskCam2.SetActive(false);
					myTrigger.SetActive(true);
					deskWebView.SetActive(false);
					// This is the Go Back path plus showing settMap with its children.
					CamToCharacter();
				}
				if (GUI.Button(new Rect(10,110,120,30), "Web View")) 
				{
					centCommDeskCam2.SetActive(false);
					centCommDeskCam1.SetActive(true);
					deskWebView.SetActive(true);
					// The page at districtURL is reloaded on each press.
					deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
					
					
					
				}
				if(GUI.Button(new Rect(10,150,120,30), "Go Back")) {
					centCommDesk.SetActive(false);
					centCommDeskCam1.SetActive(false);
					myTrigger.SetActive(true);
					deskWebView.SetActive(false);
				CamToCharacter();
				}
				
				GUI.EndGroup ();
				}
}
}
