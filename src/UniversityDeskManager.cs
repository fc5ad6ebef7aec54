/*
 * Shows a centred "Manage District" panel when clicked. "Sit at Desk" activates the shared
 * University desk and its camera object, and gives the desk's UniversityDeskCamSwitch the player
 * camera's pose and a district URL.
 */
using UnityEngine;

[System.Serializable]
public class UniversityDeskManager : MonoBehaviour
{
	public GameObject uniDesk;
	public GameObject universityDesk;
	
	public bool sitDesk;
	public UniversityDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public string districtURL; 
	private static GameObject sharedUniversityDesk;
    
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
		universityDesk = GameObject.Find("University Desk");
		// Find sees only active objects, and the desk is hidden just below. The first instance
		// saves it in the static field, and later instances fall back to that saved desk.
		if (universityDesk == null) universityDesk = sharedUniversityDesk; else sharedUniversityDesk = universityDesk;
		universityDesk.SetActive(false);
		deskScript=universityDesk.GetComponent<UniversityDeskCamSwitch>();
		uniDesk = deskScript.universityDeskCam1;
		uniDesk.SetActive(false);
		playerCam = GameObject.Find("Player Camera");
	}

    //Runtime Function
	public void OnGUI() //Called each time on frame (Frame rate)
	{
		// Zero width clips the whole group away. With sitDesk on a 1280x720 screen, the group sits
		// at 565, 325.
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
				universityDesk.SetActive(true);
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
