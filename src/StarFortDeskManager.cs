/*
 * Shows a centred "Manage District" panel when this object is clicked. Pressing "Sit at Desk"
 * activates the shared StarFort desk and its camera object, and passes the player camera's pose
 * and a district URL to the desk's StarFortDeskCamSwitch.
 */
using UnityEngine;

[System.Serializable]
public class StarFortDeskManager : MonoBehaviour
{
	public GameObject uniDesk;
	public GameObject starFortDesk;
	
	public bool sitDesk;
	public StarFortDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public string districtURL; 
	private static GameObject sharedStarFortDesk;
    
	/// <summary>
	/// Opens the panel and builds the URL by appending the dID held on the root object's HoldJsIDs.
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
		// The object must have a parent, or this line throws.
		parentBuilding = transform.parent.root.gameObject;
		starFortDesk = GameObject.Find("StarFort Desk");
		// Find sees only active objects, and the desk is deactivated just below. So the first
		// instance stores the desk in the static field, and later instances fall back to it.
		if (starFortDesk == null) starFortDesk = sharedStarFortDesk; else sharedStarFortDesk = starFortDesk;
		starFortDesk.SetActive(false);
		deskScript=starFortDesk.GetComponent<StarFortDeskCamSwitch>();
		uniDesk = deskScript.starFortDeskCam1;
		uniDesk.SetActive(false);
		playerCam = GameObject.Find("Player Camera");
	}

    //Runtime Function
	public void OnGUI() //Called each time on frame (Frame rate)
	{
		// A width of 0 collapses the group, so nothing in it shows or can be clicked. With sitDesk
		// set on a 1920x1080 screen, the group sits at left 885, top 505.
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
				// Closes the panel and copies the player camera's pose and the URL into the switch
				// script.
				starFortDesk.SetActive(true);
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
