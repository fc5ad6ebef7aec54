/*
 * Shows a centred "Manage District" panel on click. "Sit at Desk" activates the shared Steam desk
 * and its camera object, then fills the desk's SteamDeskCamSwitch with the player camera's pose
 * and a district URL.
 */
using UnityEngine;

[System.Serializable]
public class SteamDeskManager : MonoBehaviour
{
	public GameObject uniDesk;
	public GameObject steamDesk;
	
	public bool sitDesk;
	public SteamDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public string districtURL; 
	private static GameObject sharedSteamDesk;
    
	/// <summary>
	/// Opens the panel and forms the URL from a fixed prefix plus the dID on the root object's
	/// HoldJsIDs.
	/// </summary>
	public void OnMouseDown() //Called when GameObject is clicked
	{
		sitDesk = true;
		dID = parentBuilding.GetComponent<HoldJsIDs>().dID;
		districtURL = "http://game.example/set_did/" + dID;
	}

    //Initialize GameObject
	public void Start() //Called at start of runtime
	{	
		// Uses the root of the hierarchy, so the object must have a parent.
		parentBuilding = transform.parent.root.gameObject;
		steamDesk = GameObject.Find("Steam Desk");
		// Find ignores inactive objects, and the desk is hidden below. The first instance
		// therefore stores the desk in the static field, and later instances reuse it.
		if (steamDesk == null) steamDesk = sharedSteamDesk; else sharedSteamDesk = steamDesk;
		steamDesk.SetActive(false);
		deskScript=steamDesk.GetComponent<SteamDeskCamSwitch>();
		uniDesk = deskScript.steamDeskCam1;
		uniDesk.SetActive(false);
		playerCam = GameObject.Find("Player Camera");
	}

    //Runtime Function
	public void OnGUI() //Called each time on frame (Frame rate)
	{
		// A width of 0 hides the group and its buttons. With sitDesk on an 800x600 screen,
		// left=(800-150)/2=325 and top=(600-70)/2=265.
		int w = 0;
		if (sitDesk) w = 150;
	 	 
		int h=70;
	
		int x = Screen.width; 
		int y = Screen.height;
	 	
        int left = (x - w) / 2;
        int top = (y - h) / 2;  
   		
		GUI.BeginGroup(new Rect(left,top,w,h));
	    	
			GUI.Box(new Rect(0,0, w, h), "Manage District"); 
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
				sitDesk = false;
				
			if(GUI.Button(new Rect(10, 30, 100, 30), "Sit at Desk"))
			{
				// Closes the panel and hands the player camera's pose and the URL to the switch
				// script.
				steamDesk.SetActive(true);
				uniDesk.SetActive(true);
				sitDesk = false;
				deskScript.deskCam = true;
				deskScript.clicked = true;
				deskScript.playerPos = playerCam.transform.position;
				deskScript.playerRot = playerCam.transform.rotation;
				deskScript.districtURL = districtURL;
			}
			
		GUI.EndGroup();
	}
}
