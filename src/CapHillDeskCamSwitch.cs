/*
 * Runs the map menu for one desk. Start finds the desk, the shared web view, the player and the
 * player camera by name, then hides the first desk camera, the trigger and the web view. OnGUI
 * draws a four-button panel that toggles these objects. Each frame, Update reactivates the desk
 * camera while deskCam is set. While clicked is set, it copies that camera's pose onto the player
 * camera and disables the player's myTimer. While moveCam is set, it calls CamToCharacter, which
 * restores the stored player pose and clears clicked.
 */
using System;
using UnityEngine;
[Serializable]
public class CapHillDeskCamSwitch : MonoBehaviour
{
	public GameObject capHillDeskCam1;
	public GameObject capHillDeskCam2;
	public GameObject capHillDesk;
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
	fullMenu = true;
	capHillDesk = GameObject.Find("CapHill Desk");
	deskWebView = GameObject.Find("DeskWebView");
	// GameObject.Find skips inactive objects, so a web view that is already hidden is looked up
	// through SharedDeskObjects.FindInactive.
	if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
	
		player = GameObject.Find("Wilderness Character");
		playerCam = GameObject.Find("Player Camera");
	// capHillDeskCam1 and myTrigger come only from the Inspector, so Start needs them assigned.
	capHillDeskCam1.SetActive(false);
	myTrigger.SetActive(false);
	
	bruneView = false;
	deskWebView.SetActive(false);
	
		moveCam = false;
		character = GameObject.Find("Wilderness Character");
}

public virtual void Update()
{
	
	if(deskCam) capHillDeskCam1.SetActive(true);
	
	// The GameObject bool test checks that the object exists, not that it is active.
	if(capHillDeskCam1 && clicked)
		{		
			playerCam.transform.position = capHillDeskCam1.transform.position;
			playerCam.transform.rotation = capHillDeskCam1.transform.rotation;
			player.GetComponent<myTimer>().enabled = false;
		}
			
	// This runs after the pinning step, so moveCam wins when both flags are set in one frame.
	if(moveCam)
		CamToCharacter();
}

public virtual void CamToCharacter()
{
		Debug.Log("Cam to character");
		// Clearing clicked is what stops Update from pinning the camera on later frames.
		clicked = false;
		capHillDeskCam1.SetActive(false);
		player.GetComponent<myTimer>().enabled = true;
		playerCam.transform.position = playerPos;
		playerCam.transform.rotation = playerRot;
	}

public virtual void OnGUI()
{
 	
	int width = 130;
	int height = 190;
	int x = 8;
	int y = 20;
		
 	if(fullMenu) {
			// The group is 130 wide at x 8. Buttons that start at x 10 and are 150 wide reach x
			// 160, so their last 30 pixels are clipped. Buttons that are 120 wide end exactly at
			// the group's edge.
			GUI.BeginGroup (new Rect (x, y, width, height));
				// All rectangles are now adjusted by the group. Thus the values are given relative to the parent rect.
				
				
			// Make a box so the user knows they are clicking someting
				GUI.Box(new Rect(0,0,width,height), "Flip Page");
			
				// Make the first button.
				
				if(GUI.Button(new Rect(10,30,150,30), "CapHill Map"))
					{
					capHillDeskCam1.SetActive(true);
					
					deskWebView.SetActive(false);
					
					}
				
				// Make the second button.
				if(GUI.Button(new Rect(10,70,150,30), "Settlement Map")) {
					settMap.SetActiveRecursively(true);
					capHillDesk.SetActive(false);
					capHillDeskCam1.SetActive(false);
					deskWebView.SetActive(false);
					// This branch differs from Go Back only in that it first shows settMap and its
					// children.
					CamToCharacter();
				}
				if (GUI.Button(new Rect(10,110,120,30), "Web View")) 
				{
					
					capHillDeskCam1.SetActive(true);
					deskWebView.SetActive(true);
					// The page at districtURL is loaded into the shared web view each time this
					// button is pressed.
					deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
					
					
					
				}
				if(GUI.Button(new Rect(10,150,120,30), "Go Back")) {
					capHillDesk.SetActive(false);
					capHillDeskCam1.SetActive(false);
					deskWebView.SetActive(false);
				CamToCharacter();
				}
				
				GUI.EndGroup ();
				}
}
}
