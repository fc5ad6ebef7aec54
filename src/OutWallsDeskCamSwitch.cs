[System.Serializable]
public class OutWallsDeskCamSwitch : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject outWallsDeskCam1;
	public UnityEngine.GameObject outWallsDeskCam2;
	public UnityEngine.GameObject outWallsDesk;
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
	public bool fullMenu;
	public bool bruneView;
	public bool moveCam = false;
	public string districtURL;
	public bool clicked = false;
	
	public virtual void Start()
	{
		fullMenu = true;
		// The name lookup replaces any camera assigned in the inspector. Because Find skips
		// inactive objects, the next line searches for a hidden camera.
		outWallsDeskCam1 = UnityEngine.GameObject.Find("Walls_Towers DeskCam");
		if (outWallsDeskCam1 == null) outWallsDeskCam1 = SharedDeskObjects.FindInactive("Walls_Towers DeskCam");
		outWallsDesk = UnityEngine.GameObject.Find("OutWalls Desk");
		deskWebView = UnityEngine.GameObject.Find("DeskWebView");
		// This fallback covers a DeskWebView that starts inactive; the SetActive call below needs
		// a result from one of the two lookups.
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = UnityEngine.GameObject.Find("Wilderness Character");
		playerCam = UnityEngine.GameObject.Find("Player Camera");
		outWallsDeskCam1.SetActive(false);
		// myTrigger is not looked up by name, so it must be assigned in the scene or this call
		// throws.
		myTrigger.SetActive(false);
		bruneView = false;
		deskWebView.SetActive(false);
		moveCam = false;
		character = UnityEngine.GameObject.Find("Wilderness Character");
	}
	
	public virtual void Update()
	{
		// With deskCam true, the desk camera is switched on every frame.
		if(deskCam)
		outWallsDeskCam1.SetActive(true);
		// The bool cast is Unity's existence check on the camera object. The repeated copy keeps
		// the view at the desk until clicked is reset.
		if((bool)outWallsDeskCam1 && clicked == true)
		{
			playerCam.transform.position = outWallsDeskCam1.transform.position;
			playerCam.transform.rotation = outWallsDeskCam1.transform.rotation;
			((myTimer)player.GetComponent(typeof(myTimer))).enabled = false;
		}
		// CamToCharacter repeats every frame while moveCam remains true.
		if(moveCam)
		CamToCharacter();
	}
	
	public virtual void CamToCharacter()
	{
		UnityEngine.Debug.Log("Cam to character");
		// Clearing clicked is what lets the restored camera pose last past the next Update.
		clicked = false;
		outWallsDeskCam1.SetActive(false);
		((myTimer)player.GetComponent(typeof(myTimer))).enabled = true;
		playerCam.transform.position = playerPos;
		playerCam.transform.rotation = playerRot;
	}
	
	public virtual void OnGUI()
	{
		// The group is 130 by 190 pixels at (8, 20). For example, Go Back at (10, 150) appears at
		// screen (18, 170).
		int w = 130;
		int h = 190;
		int left = 8;
		int top = 20;
		if(fullMenu == true)
		{
			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, w, h));
			UnityEngine.GUI.Box(new UnityEngine.Rect(0,0, w, h), "Flip Page");
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 150, 30), "Outer Walls Map")){
				outWallsDeskCam1.SetActive(true);
				deskWebView.SetActive(false);
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 150, 30), "Settlement Map")){
				// Both exit branches hide the desk, camera and web view before restoring the
				// player camera; this one also shows settMap and its children.
				settMap.SetActiveRecursively(true);
				outWallsDesk.SetActive(false);
				outWallsDeskCam1.SetActive(false);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Web View")){
				outWallsDeskCam1.SetActive(true);
				deskWebView.SetActive(true);
				((CoherentUIView)deskWebView.GetComponent(typeof(CoherentUIView))).View.Load(districtURL);
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Go Back")){
				outWallsDesk.SetActive(false);
				outWallsDeskCam1.SetActive(false);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
			UnityEngine.GUI.EndGroup();
		}
	}
}
