/*
 * Provides a desk map menu. Start finds the desk, the shared web view, the player and the player
 * camera by name, then hides the desk camera, the trigger and the web view. OnGUI then draws four
 * buttons that flip these objects on and off. Each frame, Update reactivates the desk camera while
 * deskCam is true. While clicked is true, it copies that camera's pose onto the player camera and
 * disables myTimer. While moveCam is true, it calls CamToCharacter, which restores playerPos and
 * playerRot, re-enables myTimer and clears clicked.
 */
using System;
using UnityEngine;
[Serializable]
public class CommercialDeskCamSwitch : MonoBehaviour
{
	public GameObject commercialDeskCam1;
	public GameObject commercialDeskCam2;
	public GameObject commercialDesk;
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
	commercialDesk = GameObject.Find("Commercial Desk");
	fullMenu = true;
	deskWebView = GameObject.Find("DeskWebView");
	// GameObject.Find returns only active objects, so a web view that is already hidden is fetched
	// through SharedDeskObjects.FindInactive.
	if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
	
		player = GameObject.Find("Wilderness Character");
		playerCam = GameObject.Find("Player Camera");
	// commercialDeskCam1 and myTrigger must already be assigned in the Inspector, because Start
	// does not look them up.
	commercialDeskCam1.SetActive(false);
	myTrigger.SetActive(false);
	
	bruneView = false;
	deskWebView.SetActive(false);
	
		moveCam = false;
		character = GameObject.Find("Wilderness Character");
}

public virtual void Update()
{
	
	if(deskCam) commercialDeskCam1.SetActive(true);
	
	// The GameObject bool test only checks that the object exists, so a hidden camera still
	// passes.
	if(commercialDeskCam1 && clicked)
		{		
			playerCam.transform.position = commercialDeskCam1.transform.position;
			playerCam.transform.rotation = commercialDeskCam1.transform.rotation;
			player.GetComponent<myTimer>().enabled = false;
		}
			
	// Running this after the pin means the stored player pose wins when both flags are set in the
	// same frame.
	if(moveCam)
		CamToCharacter();
}

public virtual void CamToCharacter()
{
		Debug.Log("Cam to character");
		// Resetting clicked stops Update from snapping back to the desk view.
		clicked = false;
		commercialDeskCam1.SetActive(false);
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
			// In the 150-wide group at x 1, the first button runs from x 10 to 160, so 10 pixels
			// of it are clipped.
			GUI.BeginGroup (new Rect (x, y, width, height));
				// All rectangles are now adjusted by the group. Thus the values are given relative to the parent rect.
				
				
			// Make a box so the user knows they are clicking someting
				GUI.Box(new Rect(0,0,width,height), "Flip Page");
			
				// Make the first button.
				
				if(GUI.Button(new Rect(10,30,150,30), "Commercial Map"))
					{
					commercialDeskCam1.SetActive(true);
					
					deskWebView.SetActive(false);
					
					}
				
				// Make the second button.
				if(GUI.Button(new Rect(10,70,120,30), "Settlement Map")) {
					settMap.SetActiveRecursively(true);
					commercialDesk.SetActive(false);
					commercialDeskCam1.SetActive(false);
					deskWebView.SetActive(false);
					// This shows the settlement map and its children, then returns the camera
					// exactly as Go Back does.
					CamToCharacter();
				}
				if (GUI.Button(new Rect(10,110,120,30), "Web View")) 
				{
					
					commercialDeskCam1.SetActive(true);
					deskWebView.SetActive(true);
					// districtURL is loaded again every time this button is pressed.
					deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
					
					
					
				}
				if(GUI.Button(new Rect(10,150,120,30), "Go Back")) {
					commercialDesk.SetActive(false);
					commercialDeskCam1.SetActive(false);
					deskWebView.SetActive(false);
				CamToCharacter();
				}
				
				GUI.EndGroup ();
				}
}
}
