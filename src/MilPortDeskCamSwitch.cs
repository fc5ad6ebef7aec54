/// <summary>
/// Switches between the player camera and a fixed camera at the military port desk, and draws the
/// desk's on-screen menu. Start looks up the shared scene objects by name and hides the web view.
/// While clicked is true, Update copies milPortDeskCam1's pose onto the player camera every frame
/// and disables the player's myTimer component. CamToCharacter undoes both; the Settlement Map and
/// Go Back buttons call it to leave the desk. Other code drives the flow through the public
/// deskCam, clicked and moveCam flags.
/// </summary>
[System.Serializable]
public class MilPortDeskCamSwitch : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject milPortDeskCam1;
	public UnityEngine.GameObject milPortDeskCam2;
	public UnityEngine.GameObject milPortDesk;
	public UnityEngine.GameObject settMap;
	public UnityEngine.GameObject deskWebView;
	public UnityEngine.GameObject character;
	public UnityEngine.GameObject player;
	public UnityEngine.GameObject playerCam;
	public UnityEngine.Vector3 playerPos;
	public UnityEngine.Quaternion playerRot;
	public UnityEngine.GameObject myTrigger;
	public UnityEngine.Vector3 position1;
	public UnityEngine.Quaternion rotation1;
	public bool deskCam = false;
	public bool bruneView;
	public bool moveCam = false;
	public string districtURL;
	public bool clicked = false;
	
	public virtual void Start()
	{
		milPortDesk = UnityEngine.GameObject.Find("MilPort Desk");
		// GameObject.Find only returns active objects, so a hidden DeskWebView is looked up with
		// SharedDeskObjects.FindInactive instead; if both lookups give null, the SetActive call
		// below throws.
		deskWebView = UnityEngine.GameObject.Find("DeskWebView");
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = UnityEngine.GameObject.Find("Wilderness Character");
		playerCam = UnityEngine.GameObject.Find("Player Camera");
		bruneView = false;
		deskWebView.SetActive(false);
		moveCam = false;
		character = UnityEngine.GameObject.Find("Wilderness Character");
	}
	
	public virtual void Update()
	{
		// While deskCam is true the desk camera is turned on again every frame, overriding any
		// button that turned it off.
		if(deskCam)
		milPortDeskCam1.SetActive(true);
		// The bool cast is Unity's existence check on the camera object. The pose is copied every
		// frame, so the player camera stays locked to the desk view until clicked is cleared.
		if((bool)milPortDeskCam1 && clicked == true)
		{
			playerCam.transform.position = milPortDeskCam1.transform.position;
			playerCam.transform.rotation = milPortDeskCam1.transform.rotation;
			((myTimer)player.GetComponent(typeof(myTimer))).enabled = false;
		}
		// moveCam is not cleared here, so while it stays true the camera is sent back every frame.
		if(moveCam)
		CamToCharacter();
	}
	
	public virtual void CamToCharacter()
	{
		UnityEngine.Debug.Log("Cam to character");
		// Clearing clicked first stops Update from snapping the camera back to the desk view on
		// the next frame.
		clicked = false;
		milPortDeskCam1.SetActive(false);
		((myTimer)player.GetComponent(typeof(myTimer))).enabled = true;
		// The camera returns to whatever playerPos and playerRot currently hold.
		playerCam.transform.position = playerPos;
		playerCam.transform.rotation = playerRot;
	}
	
	public virtual void OnGUI()
	{
		// The menu group is 150 by 190 pixels at (1, 20), and button rects are relative to it. For
		// example, Go Back at y 150 is drawn at screen y 170.
		int w = 150;
		int h = 190;
		int left = 1;
		int top = 20;
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, w, h));
		UnityEngine.GUI.Box(new UnityEngine.Rect(0,0, w, h), "Flip Page");
		// GUI.Button is true only for the event of the click, so each branch runs once per press.
		if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 150, 30), "Military Port Map")){
			milPortDeskCam2.SetActive(false);
			milPortDeskCam1.SetActive(true);
			deskWebView.SetActive(false);
		}
		if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Settlement Map")){
			// Settlement Map does the same as Go Back, except that it also shows settMap and all
			// its children.
			settMap.SetActiveRecursively(true);
			milPortDesk.SetActive(false);
			milPortDeskCam1.SetActive(false);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Web View")){
			milPortDeskCam1.SetActive(true);
			deskWebView.SetActive(true);
			((CoherentUIView)deskWebView.GetComponent(typeof(CoherentUIView))).View.Load(districtURL);
		}
		if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Go Back")){
			milPortDesk.SetActive(false);
			milPortDeskCam1.SetActive(false);
			deskWebView.SetActive(false);
			CamToCharacter();
		}
		UnityEngine.GUI.EndGroup();
	}
}
