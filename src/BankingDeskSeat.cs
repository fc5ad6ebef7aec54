/*
 * Shows a centered "Manage District" popup after this object is clicked. "Sit at Desk" activates
 * the Banking desk and its camera and passes BankingDeskCamSwitch the player camera's pose and a
 * district URL derived from the building's dID.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class BankingDeskSeat : MonoBehaviour {
	
	public GameObject uniDesk;
	public GameObject bankingDesk;
	
	public bool sitDesk = false;
	
	public BankingDeskCamSwitch deskScript;
	public GameObject playerCam;
	public GameObject parentBuilding;
	
	public int dID;
	public string districtURL;
	/// <summary>
	/// GameObject.Find cannot see the desk after the first seat deactivates it in Start. Later
	/// seats therefore take the reference cached here.
	/// </summary>
	private static GameObject sharedBankingDesk;

	void OnMouseDown ()
	{
		sitDesk = true;
		// Reads dID from the HoldJsIDs component on the root object found in Start; a dID of 5
		// gives the fixed base followed by 5.
		dID  = (parentBuilding.GetComponent(typeof(HoldJsIDs)) as HoldJsIDs).dID;
		districtURL = "http://district.example/set_did/" + dID;
	}
	
	void Start () {
		
		parentBuilding = this.transform.parent.root.gameObject;

		bankingDesk = GameObject.Find("Banking Desk");
		if (bankingDesk == null) bankingDesk = sharedBankingDesk; else sharedBankingDesk = bankingDesk;
		
		bankingDesk.SetActive(false);
		
		deskScript = bankingDesk.GetComponent(typeof(BankingDeskCamSwitch)) as BankingDeskCamSwitch;
		uniDesk = deskScript.bankingDeskCam1;
		uniDesk.SetActive(false);
		
		playerCam = GameObject.Find("Player Camera");
	}
	
	void OnGUI () {
		
		int myWidth = 0;
		
		if(sitDesk == true)
			myWidth = 150;
		
		int myHeight = 70;
		
		int screenW = Screen.width;
		int screenH = Screen.height;
		
		// A zero width while sitDesk is false clips all controls; with width 150 on 1920x1080,
		// leftX = 885 and topY = 505.
		int leftX = (screenW - myWidth) / 2;
		int topY = (screenH - myHeight) / 2;
		
		GUI.BeginGroup(new Rect(leftX,topY, myWidth, myHeight));
		
		GUI.Box(new Rect(0,0, myWidth, myHeight), "Manage District");
		
		if (GUI.Button (new Rect (125,10,20,20), "X")) {
			sitDesk = false;
		}
		
		if (GUI.Button (new Rect (10,30,100,30), "Sit at Desk")) {
			bankingDesk.SetActive(true);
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
