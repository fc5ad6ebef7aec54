/*
 * Shows a "Manage Residential" popup near the top-left after this object is clicked. "Sit at Desk"
 * activates resDesk and its camera and records the player camera's position and rotation on
 * ResDeskCamSwitch. resDesk must be assigned before Start hides it.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class ResidentialDeskSeat : MonoBehaviour {
	
	public GameObject uniDesk;
	public GameObject resDesk;
	
	public bool sitDesk = false;

	public ResDeskCamSwitch deskScript;
	
	void OnMouseDown ()
	{
		sitDesk = true;
	}

	void Start () {

		resDesk.SetActive(false);

		deskScript = resDesk.GetComponent(typeof(ResDeskCamSwitch)) as ResDeskCamSwitch;
		uniDesk = deskScript.resDeskCam1;
		uniDesk.SetActive(false);
	
	}
	
	void OnGUI () {

		int myWidth = 0;

		if(sitDesk == true)
			myWidth = 150;

		int myHeight = 70;
		

		// The popup is anchored at a fixed (8, 20); a myWidth of 0 while sitDesk is false clips
		// the group to nothing.
		int leftX = 8;
		int topY = 20;

		GUI.BeginGroup(new Rect(leftX,topY, myWidth, myHeight));

		GUI.Box(new Rect(0,0, myWidth, myHeight), "Manage Residential");

		if (GUI.Button (new Rect (125,10,20,20), "X")) {
			sitDesk = false;
		}
		
		if (GUI.Button (new Rect (10,30,100,30), "Sit at Desk")) {
			resDesk.SetActive(true);

			sitDesk = false;
			uniDesk.SetActive(true);
			deskScript.deskCam = true;
			deskScript.playerPos = GameObject.Find("Player Camera").transform.position;
			deskScript.playerRot = GameObject.Find("Player Camera").transform.rotation;
		}
		
		GUI.EndGroup();

	}
}
