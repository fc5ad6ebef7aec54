/*
 * Runs the menu for one desk. Unlike an Inspector-only setup, Start looks up the first desk camera
 * by name, along with the desk, the web view, the player and the player camera. It then hides the
 * camera, the trigger and the web view. OnGUI draws four buttons that toggle these objects. Each
 * frame, Update keeps the camera on while deskCam is set. While clicked is set, it pins the player
 * camera to that camera's pose and disables myTimer. While moveCam is set, it calls
 * CamToCharacter, which restores the player pose and clears clicked.
 */
using System;
using UnityEngine;
[Serializable]
public class ChampFaireDeskCamSwitch : MonoBehaviour
{
	public GameObject champFaireDeskCam1;
	public GameObject champFaireDeskCam2;
	public GameObject champFaireDesk;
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
	// This lookup replaces whatever champFaireDeskCam1 held from the Inspector. A camera that is
	// inactive at load is found through SharedDeskObjects.FindInactive instead.
	champFaireDeskCam1 = GameObject.Find("Walls_Towers DeskCam");
	if (champFaireDeskCam1 == null) champFaireDeskCam1 = SharedDeskObjects.FindInactive("Walls_Towers DeskCam");
	
	champFaireDesk = GameObject.Find("ChampFaire Desk");
	deskWebView = GameObject.Find("DeskWebView");
	// GameObject.Find only sees active objects, so the web view also needs the FindInactive
	// fallback.
	if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
	
		player = GameObject.Find("Wilderness Character");
		playerCam = GameObject.Find("Player Camera");
	champFaireDeskCam1.SetActive(false);
	// myTrigger is not looked up, so it must come from the Inspector.
	myTrigger.SetActive(false);
	
	bruneView = false;
	deskWebView.SetActive(false);
	
		moveCam = false;
		character = GameObject.Find("Wilderness Character");
}

public virtual void Update()
{
	
	if(deskCam) champFaireDeskCam1.SetActive(true);
	
	// This is an existence check on the camera object, not an active check.
	if(champFaireDeskCam1 && clicked)
		{		
			playerCam.transform.position = champFaireDeskCam1.transform.position;
			playerCam.transform.rotation = champFaireDeskCam1.transform.rotation;
			player.GetComponent<myTimer>().enabled = false;
		}
			
	// This is checked after the pin, so moveCam decides the final camera pose when both flags are
	// set.
	if(moveCam)
		CamToCharacter();
}

public virtual void CamToCharacter()
{
		Debug.Log("Cam to character");
		// Clearing clicked is what ends the per-frame pinning.
		clicked = false;
		champFaireDeskCam1.SetActive(false);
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
			// The group is 130 wide at x 8. The 150-wide buttons span x 10 to 160, so 30 pixels
			// are clipped. The 120-wide buttons end exactly at x 130.
			GUI.BeginGroup (new Rect (x, y, width, height));
				// All rectangles are now adjusted by the group. Thus the values are given relative to the parent rect.
				
				
			// Make a box so the user knows they are clicking someting
				GUI.Box(new Rect(0,0,width,height), "Flip Page");
			
				// Make the first button.
				
				if(GUI.Button(new Rect(10,30,150,30), "Internal Roads Map"))
					{
					champFaireDeskCam1.SetActive(true);
					
					deskWebView.SetActive(false);
					
					}
				
				// Make the second button.
				if(GUI.Button(new Rect(10,70,150,30), "Settlement Map")) {
					settMap.SetActiveRecursively(true);
					champFaireDesk.SetActive(false);
					champFaireDeskCam1.SetActive(false);
					deskWebView.SetActive(false);
					// This branch shows settMap and its children, then takes the same return path
					// as Go Back.
					CamToCharacter();
				}
				if (GUI.Button(new Rect(10,110,120,30), "Web View")) 
				{
					
					champFaireDeskCam1.SetActive(true);
					deskWebView.SetActive(true);
					// districtURL is loaded into the web view on each press.
					deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
					
					
					
				}
				if(GUI.Button(new Rect(10,150,120,30), "Go Back")) {
					champFaireDesk.SetActive(false);
					champFaireDeskCam1.SetActive(false);
					deskWebView.SetActive(false);
				CamToCharacter();
				}
				
				GUI.EndGroup ();
				}
}
}
