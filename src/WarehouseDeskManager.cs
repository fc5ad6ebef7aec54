/*
 * Shows a centred "Manage District" panel when clicked. "Sit at Desk" activates the shared
 * Warehouse desk and its camera object, and copies the player camera's pose and a district URL
 * into the desk's WarehouseDeskCamSwitch.
 */
using UnityEngine;

[System.Serializable]
public class WarehouseDeskManager : MonoBehaviour
{
	public GameObject uniDesk;
	public GameObject warehouseDesk;
	
	public bool sitDesk;
	public WarehouseDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public string districtURL; 
	private static GameObject sharedWarehouseDesk;
    
	/// <summary>
	/// Opens the panel and builds the URL by appending the dID read from the root object's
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
		// transform.parent must be non-null, or this line throws.
		parentBuilding = transform.parent.root.gameObject;
		warehouseDesk = GameObject.Find("Warehouse Desk");
		// Find returns only active objects, and the desk is deactivated next. The first instance
		// stores it in the static field, and later instances fall back to it.
		if (warehouseDesk == null) warehouseDesk = sharedWarehouseDesk; else sharedWarehouseDesk = warehouseDesk;
		warehouseDesk.SetActive(false);
		deskScript=warehouseDesk.GetComponent<WarehouseDeskCamSwitch>();
		uniDesk = deskScript.warehouseDeskCam1;
		uniDesk.SetActive(false);
		playerCam = GameObject.Find("Player Camera");
	}

    //Runtime Function
	public void OnGUI() //Called each time on frame (Frame rate)
	{
		// A zero width collapses the group so nothing shows or can be clicked. With sitDesk on a
		// 1920x1080 screen, left=885 and top=505.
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
				warehouseDesk.SetActive(true);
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
