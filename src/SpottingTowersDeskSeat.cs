/*
 * Shows a "Manage Spotting Towers" popup near the top-left. It opens on a click or when a collider
 * enters this trigger, and closes when one leaves. "Sit at Desk" activates spottingDesk and its
 * camera and stores the player camera's pose on SpottingDeskCamSwitch.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class SpottingTowersDeskSeat : MonoBehaviour {
	
	public GameObject uniDesk;
	public GameObject spottingDesk;
	
	public bool sitDesk = false;

	public SpottingDeskCamSwitch deskScript;
	
	void OnMouseDown ()
	{
		sitDesk = true;
	}

	void Start () {

		spottingDesk.SetActive(false);
		
		deskScript = spottingDesk.GetComponent(typeof(SpottingDeskCamSwitch)) as SpottingDeskCamSwitch;
		uniDesk = deskScript.spottingDeskCam1;
		uniDesk.SetActive(false);
	
	}

	void OnTriggerEnter (Collider other)
	{
		sitDesk = true;
	}

	/// <summary>
	/// Any collider leaving hides the popup, even if another is still inside.
	/// </summary>
	void OnTriggerExit (Collider other)
	{
		sitDesk = false;
	}
	
	void OnGUI () {

		int myWidth = 0;

		if(sitDesk == true)
			myWidth = 150;

		int myHeight = 70;
		

		// Fixed at (8, 20); width 0 while sitDesk is false clips every control away.
		int leftX = 8;
		int topY = 20;

		GUI.BeginGroup(new Rect(leftX,topY, myWidth, myHeight));

		GUI.Box(new Rect(0,0, myWidth, myHeight), "Manage Spotting Towers");

		if (GUI.Button (new Rect (125,10,20,20), "X")) {
			sitDesk = false;
		}
		
		if (GUI.Button (new Rect (10,30,100,30), "Sit at Desk")) {
			spottingDesk.SetActive(true);
			uniDesk.SetActive(true);

			sitDesk = false;

			deskScript.deskCam = true;
			deskScript.playerPos = GameObject.Find("Player Camera").transform.position;
			deskScript.playerRot = GameObject.Find("Player Camera").transform.rotation;
		}
		
		GUI.EndGroup();

	}
}
