/*
 * Shows a centred "Manage District" panel when clicked. "Sit at Desk" activates the shared Temple
 * desk and its camera object, and writes the player camera's pose and a district URL into the
 * desk's TempleDeskCamSwitch.
 */
using UnityEngine;

[System.Serializable]
public class TempleDeskManager : MonoBehaviour
{
	public GameObject uniDesk;
	public GameObject templeDesk;
	
	public bool sitDesk;
	public TempleDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public string districtURL; 
	private static GameObject sharedTempleDesk;
    
	/// <summary>
	/// Opens the panel and builds the URL by appending the dID stored on the root object's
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
		// The object needs a parent, otherwise this line throws.
		parentBuilding = transform.parent.root.gameObject;
		templeDesk = GameObject.Find("Temple Desk");
		// The first instance finds the still-active desk and stores it statically before hiding
		// it. Later instances, which Find can no longer serve, use the stored desk.
		if (templeDesk == null) templeDesk = sharedTempleDesk; else sharedTempleDesk = templeDesk;
		templeDesk.SetActive(false);
		deskScript=templeDesk.GetComponent<TempleDeskCamSwitch>();
		uniDesk = deskScript.templeDeskCam1;
		uniDesk.SetActive(false);
		playerCam = GameObject.Find("Player Camera");
	}

    //Runtime Function
	public void OnGUI() //Called each time on frame (Frame rate)
	{
		// Width 0 collapses the group. With sitDesk set on an 800x600 screen, left=325 and
		// top=265.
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
				templeDesk.SetActive(true);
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
