[System.Serializable]
public class PalHillDeskCamSwitch : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject palHillDeskCam1;
	public UnityEngine.GameObject palHillDeskCam2;
	public UnityEngine.GameObject palHillDesk;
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
		palHillDesk = UnityEngine.GameObject.Find("PalHill Desk");
		deskWebView = UnityEngine.GameObject.Find("DeskWebView");
		// A hidden DeskWebView is invisible to GameObject.Find, so this fallback searches for it
		// with SharedDeskObjects.FindInactive.
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = UnityEngine.GameObject.Find("Wilderness Character");
		playerCam = UnityEngine.GameObject.Find("Player Camera");
		// palHillDeskCam1 and myTrigger come only from the inspector and must be assigned before
		// Start.
		palHillDeskCam1.SetActive(false);
		myTrigger.SetActive(false);
		bruneView = false;
		deskWebView.SetActive(false);
		moveCam = false;
		character = UnityEngine.GameObject.Find("Wilderness Character");
	}
	
	public virtual void Update()
	{
		// deskCam being true forces the desk camera back on every frame.
		if(deskCam)
		palHillDeskCam1.SetActive(true);
		// The bool cast is Unity's existence check on the camera. While clicked is true, the
		// camera stays locked to the desk pose.
		if((bool)palHillDeskCam1 && clicked == true)
		{
			playerCam.transform.position = palHillDeskCam1.transform.position;
			playerCam.transform.rotation = palHillDeskCam1.transform.rotation;
			((myTimer)player.GetComponent(typeof(myTimer))).enabled = false;
		}
		// While moveCam is true, CamToCharacter runs on every frame.
		if(moveCam)
		CamToCharacter();
	}
	
	public virtual void CamToCharacter()
	{
		UnityEngine.Debug.Log("Cam to character");
		// Clearing clicked first keeps Update from moving the camera back to the desk on the next
		// frame.
		clicked = false;
		palHillDeskCam1.SetActive(false);
		((myTimer)player.GetComponent(typeof(myTimer))).enabled = true;
		playerCam.transform.position = playerPos;
		playerCam.transform.rotation = playerRot;
	}
	
	public virtual void OnGUI()
	{
		// Button rects are relative to the group at (8, 20). For example, Web View at (10, 110) is
		// drawn at screen (18, 130).
		int w = 130;
		int h = 190;
		int left = 8;
		int top = 20;
		if(fullMenu == true)
		{
			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, w, h));
			UnityEngine.GUI.Box(new UnityEngine.Rect(0,0, w, h), "Flip Page");
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 150, 30), "PalHill Map")){
				// Choosing the map keeps the desk camera on and hides the web view.
				palHillDeskCam1.SetActive(true);
				deskWebView.SetActive(false);
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 150, 30), "Settlement Map")){
				settMap.SetActiveRecursively(true);
				palHillDesk.SetActive(false);
				palHillDeskCam1.SetActive(false);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Web View")){
				// The desk camera stays on while districtURL is loaded into the CoherentUIView on
				// deskWebView.
				palHillDeskCam1.SetActive(true);
				deskWebView.SetActive(true);
				((CoherentUIView)deskWebView.GetComponent(typeof(CoherentUIView))).View.Load(districtURL);
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Go Back")){
				// Go Back hides the desk, camera and web view, then hands the view back to the
				// player.
				palHillDesk.SetActive(false);
				palHillDeskCam1.SetActive(false);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
			UnityEngine.GUI.EndGroup();
		}
	}
}
