/*
 * Shows a centred "Manage District" panel on click. "Sit at Desk" activates the shared Suburb desk
 * and its camera object, and copies the player camera's pose and a district URL into the desk's
 * SuburbDeskCamSwitch.
 */
using UnityEngine;

[System.Serializable]
public class SuburbDeskManager : MonoBehaviour
{
	public GameObject uniDesk;
	public GameObject suburbDesk;
	
	public bool sitDesk;
	public SuburbDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public string districtURL; 
	private static GameObject sharedSuburbDesk;
    
	/// <summary>
	/// Opens the panel and composes the URL from a fixed prefix and the dID on the root object's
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
		// Requires a parent transform, or this line throws.
		parentBuilding = transform.parent.root.gameObject;
		suburbDesk = GameObject.Find("Suburb Desk");
		// Because Find returns only active objects and the desk is deactivated next, the first
		// instance caches it statically and later instances read the cache.
		if (suburbDesk == null) suburbDesk = sharedSuburbDesk; else sharedSuburbDesk = suburbDesk;
		suburbDesk.SetActive(false);
		deskScript=suburbDesk.GetComponent<SuburbDeskCamSwitch>();
		uniDesk = deskScript.suburbDeskCam1;
		uniDesk.SetActive(false);
		playerCam = GameObject.Find("Player Camera");
	}

    //Runtime Function
	public void OnGUI() //Called each time on frame (Frame rate)
	{
		// Zero width means nothing is drawn or clickable. With sitDesk on a 1920x1080 screen, the
		// group starts at 885, 505.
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
				// Closes the panel and gives the switch script the player camera's pose and the
				// URL.
				suburbDesk.SetActive(true);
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
