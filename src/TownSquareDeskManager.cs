/*
 * Shows a centred "Manage Town Square" panel on click. "Sit at Desk" activates the shared Town
 * Square desk and its camera object, then passes the player camera's pose and a district URL to
 * the desk's TSDeskCamSwitch.
 */
using UnityEngine;

[System.Serializable]
public class TownSquareDeskManager : MonoBehaviour
{
	public GameObject uniDesk;
	public GameObject townSquareDesk;
	
	public bool sitDesk;
	public TSDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public string districtURL; 
	private static GameObject sharedTownSquareDesk;
    
	/// <summary>
	/// Opens the panel and forms the URL by appending the dID from the root object's HoldJsIDs.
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
		// transform.parent must exist, or this line throws.
		parentBuilding = transform.parent.root.gameObject;
		townSquareDesk = GameObject.Find("Town Square Desk");
		// Find skips inactive objects, and the desk is deactivated just below. The first instance
		// therefore stores it in the static field, and later instances reuse that reference.
		if (townSquareDesk == null) townSquareDesk = sharedTownSquareDesk; else sharedTownSquareDesk = townSquareDesk;
		townSquareDesk.SetActive(false);
		deskScript=townSquareDesk.GetComponent<TSDeskCamSwitch>();
		uniDesk = deskScript.townSquareDeskCam1;
		uniDesk.SetActive(false);
		playerCam = GameObject.Find("Player Camera");
	}

    //Runtime Function
	public void OnGUI() //Called each time on frame (Frame rate)
	{
		// A width of 0 leaves the group invisible and unclickable. With sitDesk on a 1920x1080
		// screen, left=885 and top=505.
		int w = 0;
		if (sitDesk) w = 150;
	 	 
		int h=70;
	
		int x = Screen.width; 
		int y = Screen.height;
	 	
        int left = (x - w) / 2;
        int top = (y - h) / 2;  
   		
		GUI.BeginGroup(new Rect(left,top,w,h));
	    	
			GUI.Box(new Rect(0,0, w, h), "Manage Town Square"); 
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
				sitDesk = false;
				
			if(GUI.Button(new Rect(10, 30, 100, 30), "Sit at Desk"))
			{
				// Closes the panel and hands the player camera's pose and the URL to the switch
				// script.
				townSquareDesk.SetActive(true);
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
