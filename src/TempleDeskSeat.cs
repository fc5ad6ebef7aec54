/*
 * Shows a "Manage District" popup near the top-left after this object is clicked. "Sit at Desk"
 * activates templeDesk and its camera and stores the player camera's pose on TempleDeskCamSwitch.
 * templeDesk must be assigned before Start hides it.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class TempleDeskSeat : MonoBehaviour {
	
	public GameObject uniDesk;
	public GameObject templeDesk;
	
	public bool sitDesk = false;

	public TempleDeskCamSwitch deskScript;
	
	void OnMouseDown ()
	{
		sitDesk = true;
	}

	void Start () {

		templeDesk.SetActive(false);

		deskScript = templeDesk.GetComponent(typeof(TempleDeskCamSwitch)) as TempleDeskCamSwitch;
		uniDesk = deskScript.templeDeskCam1;
		uniDesk.SetActive(false);
	
	}
	
	void OnGUI () {

		int myWidth = 0;

		if(sitDesk == true)
			myWidth = 150;

		int myHeight = 70;
		

		// Fixed offset of (8, 20); a width of 0 while sitDesk is false clips the popup's contents
		// away.
		int leftX = 8;
		int topY = 20;

		GUI.BeginGroup(new Rect(leftX,topY, myWidth, myHeight));

		GUI.Box(new Rect(0,0, myWidth, myHeight), "Manage District");

		if (GUI.Button (new Rect (125,10,20,20), "X")) {
			sitDesk = false;
		}
		
		if (GUI.Button (new Rect (10,30,100,30), "Sit at Desk")) {
			templeDesk.SetActive(true);
			uniDesk.SetActive(true);

			sitDesk = false;

			deskScript.deskCam = true;
			deskScript.playerPos = GameObject.Find("Player Camera").transform.position;
			deskScript.playerRot = GameObject.Find("Player Camera").transform.rotation;
		}
		
		GUI.EndGroup();

	}
}
