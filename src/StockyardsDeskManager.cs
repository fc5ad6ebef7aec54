/*
 * Shows a centred "Manage District" panel when clicked. "Sit at Desk" activates the shared
 * Stockyards desk and its camera object, and gives the desk's StockYdDeskCamSwitch the player
 * camera's pose and a district URL.
 */
using UnityEngine;

[System.Serializable]
public class StockyardsDeskManager : MonoBehaviour
{
	public GameObject uniDesk;
	public GameObject stockYdDesk;
	
	public bool sitDesk;
	public StockYdDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	public int dID;
	public string districtURL; 
	private static GameObject sharedStockYdDesk;
    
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
		// transform.parent must be non-null here.
		parentBuilding = transform.parent.root.gameObject;
		stockYdDesk = GameObject.Find("Stockyards Desk");
		// Find misses inactive objects, and the desk is deactivated just after. The first instance
		// keeps it in the static field, and later instances fall back to that.
		if (stockYdDesk == null) stockYdDesk = sharedStockYdDesk; else sharedStockYdDesk = stockYdDesk;
		stockYdDesk.SetActive(false);
		deskScript=stockYdDesk.GetComponent<StockYdDeskCamSwitch>();
		uniDesk = deskScript.stockYdDeskCam1;
		uniDesk.SetActive(false);
		playerCam = GameObject.Find("Player Camera");
	}

    //Runtime Function
	public void OnGUI() //Called each time on frame (Frame rate)
	{
		// A zero width clips away the whole group. When sitDesk is true on a 1280x720 screen,
		// left=565 and top=325.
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
				// Closes the panel, then passes the player camera's pose and the URL to the switch
				// script.
				stockYdDesk.SetActive(true);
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
