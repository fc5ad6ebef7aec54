/*
 * Shows a centred "Manage District" panel on click. "Sit at Desk" activates the shared VatHill
 * desk and its camera object, and fills the desk's VatHillDeskCamSwitch with the player camera's
 * pose and a district URL.
 */
using UnityEngine;

[System.Serializable]
public class VatHillDeskManager : MonoBehaviour
{
	public GameObject uniDesk;
	public GameObject vatHillDesk;
	
	public bool sitDesk;
	public VatHillDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public string districtURL; 
	private static GameObject sharedVatHillDesk;
    
	/// <summary>
	/// Opens the panel and composes the URL from a fixed prefix plus the dID on the root object's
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
		// Needs a parent transform, or this line throws.
		parentBuilding = transform.parent.root.gameObject;
		vatHillDesk = GameObject.Find("VatHill Desk");
		// The desk is deactivated right after it is found, and Find ignores inactive objects. So
		// the first instance caches the desk statically and later instances read the cache.
		if (vatHillDesk == null) vatHillDesk = sharedVatHillDesk; else sharedVatHillDesk = vatHillDesk;
		vatHillDesk.SetActive(false);
		deskScript=vatHillDesk.GetComponent<VatHillDeskCamSwitch>();
		uniDesk = deskScript.vatHillDeskCam1;
		uniDesk.SetActive(false);
		playerCam = GameObject.Find("Player Camera");
	}

    //Runtime Function
	public void OnGUI() //Called each time on frame (Frame rate)
	{
		// A width of 0 hides the group. With sitDesk on an 800x600 screen, left=(800-150)/2=325
		// and top=265.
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
				// Closes the panel and passes the player camera's pose and the URL to the switch
				// script.
				vatHillDesk.SetActive(true);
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
