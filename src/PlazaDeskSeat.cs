/*
 * Shows a "Manage District" popup near the top-left after this object is clicked. "Sit at Desk"
 * activates plazaDesk and its camera and records the player camera's position and rotation on
 * PlazaDeskCamSwitch. plazaDesk must be assigned before Start hides it.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class PlazaDeskSeat : MonoBehaviour {
	
	public GameObject uniDesk;
	public GameObject plazaDesk;
	
	public bool sitDesk = false;

	public PlazaDeskCamSwitch deskScript;
	
	void OnMouseDown ()
	{
		sitDesk = true;
	}

	void Start () {

		plazaDesk.SetActive(false);

		deskScript = plazaDesk.GetComponent(typeof(PlazaDeskCamSwitch)) as PlazaDeskCamSwitch;
		uniDesk = deskScript.plazaDeskCam1;
		uniDesk.SetActive(false);
	
	}
	
	void OnGUI () {

		int myWidth = 0;

		if(sitDesk == true)
			myWidth = 150;

		int myHeight = 70;
		

		// The popup uses a fixed offset, not centered; myWidth of 0 while sitDesk is false clips
		// the group so nothing shows.
		int leftX = 8;
		int topY = 20;

		GUI.BeginGroup(new Rect(leftX,topY, myWidth, myHeight));

		GUI.Box(new Rect(0,0, myWidth, myHeight), "Manage District");

		if (GUI.Button (new Rect (125,10,20,20), "X")) {
			sitDesk = false;
		}
		
		if (GUI.Button (new Rect (10,30,100,30), "Sit at Desk")) {
			plazaDesk.SetActive(true);
			uniDesk.SetActive(true);

			sitDesk = false;

			deskScript.deskCam = true;
			deskScript.playerPos = GameObject.Find("Player Camera").transform.position;
			deskScript.playerRot = GameObject.Find("Player Camera").transform.rotation;
		}
		
		GUI.EndGroup();

	}
}
