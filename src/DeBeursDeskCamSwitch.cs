/*
 * Handles one desk's map menu. Start looks up the desk, the shared web view, the player and the
 * player camera by name, then hides the desk camera, the trigger and the web view. OnGUI draws
 * four buttons that switch these objects. Every frame, Update turns the desk camera on while
 * deskCam is set. While clicked is set, it pins the player camera to that camera's pose and
 * disables myTimer. While moveCam is set, it calls CamToCharacter, which restores the stored pose,
 * re-enables myTimer and clears clicked.
 */
using System;
using UnityEngine;
[Serializable]
public class DeBeursDeskCamSwitch : MonoBehaviour
{
	public GameObject deBeursDeskCam1;
	public GameObject deBeursDeskCam2;
	public GameObject deBeursDesk;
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
	deBeursDesk = GameObject.Find("DeBeurs Desk");
	deskWebView = GameObject.Find("DeskWebView");
	// Because GameObject.Find misses inactive objects, a web view that is already hidden is found
	// through SharedDeskObjects.FindInactive.
	if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
	
		player = GameObject.Find("Wilderness Character");
		playerCam = GameObject.Find("Player Camera");
	// deBeursDeskCam1 and myTrigger are not searched for, so both must be Inspector assignments.
	deBeursDeskCam1.SetActive(false);
	myTrigger.SetActive(false);
	
	bruneView = false;
	deskWebView.SetActive(false);
	
		moveCam = false;
		character = GameObject.Find("Wilderness Character");
}

public virtual void Update()
{
	
	if(deskCam) deBeursDeskCam1.SetActive(true);
	
	// This checks that the camera object exists, not that it is active.
	if(deBeursDeskCam1 && clicked)
		{		
			playerCam.transform.position = deBeursDeskCam1.transform.position;
			playerCam.transform.rotation = deBeursDeskCam1.transform.rotation;
			player.GetComponent<myTimer>().enabled = false;
		}
			
	// This is evaluated after the pin, so when clicked and moveCam are both true in one frame, the
	// camera ends at playerPos and playerRot.
	if(moveCam)
		CamToCharacter();
}

public virtual void CamToCharacter()
{
		Debug.Log("Cam to character");
		// Clearing clicked is what stops the pinning on later frames.
		clicked = false;
		deBeursDeskCam1.SetActive(false);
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
			// The group is at x 8 and 130 wide. The 150-wide buttons extend to x 160 and lose 30
			// pixels to clipping. The 120-wide buttons end exactly at the group's edge.
			GUI.BeginGroup (new Rect (x, y, width, height));
				// All rectangles are now adjusted by the group. Thus the values are given relative to the parent rect.
				
				
			// Make a box so the user knows they are clicking someting
				GUI.Box(new Rect(0,0,width,height), "Flip Page");
			
				// Make the first button.
				
				if(GUI.Button(new Rect(10,30,150,30), "De Beurs Map"))
					{
					deBeursDeskCam1.SetActive(true);
					
					deskWebView.SetActive(false);
					
					}
				
				// Make the second button.
				if(GUI.Button(new Rect(10,70,150,30), "Settlement Map")) {
					settMap.SetActiveRecursively(true);
					deBeursDesk.SetActive(false);
					deBeursDeskCam1.SetActive(false);
					deskWebView.SetActive(false);
					// This is the Go Back path with the settlement map and its children shown
					// first.
					CamToCharacter();
				}
				if (GUI.Button(new Rect(10,110,120,30), "Web View")) 
				{
					
					deBeursDeskCam1.SetActive(true);
					deskWebView.SetActive(true);
					// Each press loads districtURL into the shared web view.
					deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
					
					
					
				}
				if(GUI.Button(new Rect(10,150,120,30), "Go Back")) {
					deBeursDesk.SetActive(false);
					deBeursDeskCam1.SetActive(false);
					deskWebView.SetActive(false);
				CamToCharacter();
				}
				
				GUI.EndGroup ();
				}
}
}
