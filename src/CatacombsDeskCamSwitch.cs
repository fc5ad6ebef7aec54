/*
 * Runs the desk map menu. Start resolves the desk, the web view, the player and the player camera
 * by name, then hides the desk camera, the trigger and the web view. OnGUI draws four buttons that
 * switch these objects. Each frame, Update keeps the desk camera on while deskCam is set. While
 * clicked is set, it snaps the player camera to that camera's pose and disables myTimer. While
 * moveCam is set, it calls CamToCharacter, which moves the camera back to playerPos and playerRot,
 * re-enables myTimer and clears clicked.
 */
using System;
using UnityEngine;
[Serializable]
public class CatacombsDeskCamSwitch : MonoBehaviour
{
	public GameObject catacombsDeskCam1;
	public GameObject catacombsDeskCam2;
	public GameObject catacombsDesk;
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
	catacombsDesk = GameObject.Find("Catacombs Desk");
	fullMenu = true;
	deskWebView = GameObject.Find("DeskWebView");
	// GameObject.Find does not return inactive objects, so if the web view is already hidden the
	// lookup falls back to SharedDeskObjects.FindInactive.
	if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
	
		player = GameObject.Find("Wilderness Character");
		playerCam = GameObject.Find("Player Camera");
	// catacombsDeskCam1 and myTrigger are not searched for, so they must be set in the Inspector.
	catacombsDeskCam1.SetActive(false);
	myTrigger.SetActive(false);
	
	bruneView = false;
	deskWebView.SetActive(false);
	
		moveCam = false;
		character = GameObject.Find("Wilderness Character");
}

public virtual void Update()
{
	
	if(deskCam) catacombsDeskCam1.SetActive(true);
	
	// This tests that the camera object exists, not that it is active, so the pinning happens even
	// while the camera is switched off.
	if(catacombsDeskCam1 && clicked)
		{		
			playerCam.transform.position = catacombsDeskCam1.transform.position;
			playerCam.transform.rotation = catacombsDeskCam1.transform.rotation;
			player.GetComponent<myTimer>().enabled = false;
		}
			
	// This is checked last, so when both flags are set in one frame the camera finishes at the
	// stored player pose.
	if(moveCam)
		CamToCharacter();
}

public virtual void CamToCharacter()
{
		Debug.Log("Cam to character");
		// Resetting clicked stops the per-frame snap back to the desk view.
		clicked = false;
		catacombsDeskCam1.SetActive(false);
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
			// In the 150-wide group at x 1, the first button spans x 10 to 160, so its last 10
			// pixels are clipped.
			GUI.BeginGroup (new Rect (x, y, width, height));
				// All rectangles are now adjusted by the group. Thus the values are given relative to the parent rect.
				
				
			// Make a box so the user knows they are clicking someting
				GUI.Box(new Rect(0,0,width,height), "Flip Page");
			
				// Make the first button.
				
				if(GUI.Button(new Rect(10,30,150,30), "Catacombs Map"))
					{
					catacombsDeskCam1.SetActive(true);
					
					deskWebView.SetActive(false);
					
					}
				
				// Make the second button.
				if(GUI.Button(new Rect(10,70,120,30), "Settlement Map")) {
					settMap.SetActiveRecursively(true);
					catacombsDesk.SetActive(false);
					catacombsDeskCam1.SetActive(false);
					deskWebView.SetActive(false);
					// This shows the settlement map and its children before running the same
					// return path as Go Back.
					CamToCharacter();
				}
				if (GUI.Button(new Rect(10,110,120,30), "Web View")) 
				{
					
					catacombsDeskCam1.SetActive(true);
					deskWebView.SetActive(true);
					// Loads districtURL into the web view on every press.
					deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
					
					
					
				}
				if(GUI.Button(new Rect(10,150,120,30), "Go Back")) {
					catacombsDesk.SetActive(false);
					catacombsDeskCam1.SetActive(false);
					deskWebView.SetActive(false);
				CamToCharacter();
				}
				
				GUI.EndGroup ();
				}
}
}
