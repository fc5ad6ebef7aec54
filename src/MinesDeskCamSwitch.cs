[System.Serializable]
public class MinesDeskCamSwitch : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject minesDeskCam1;
	public UnityEngine.GameObject minesDeskCam2;
	public UnityEngine.GameObject minesDesk;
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
		minesDesk = UnityEngine.GameObject.Find("Mines Desk");
		deskWebView = UnityEngine.GameObject.Find("DeskWebView");
		// GameObject.Find ignores inactive objects, so this line covers a DeskWebView that starts
		// hidden.
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = UnityEngine.GameObject.Find("Wilderness Character");
		playerCam = UnityEngine.GameObject.Find("Player Camera");
		// Both cameras and myTrigger are serialized references and must be assigned in the scene,
		// or Start throws here.
		minesDeskCam1.SetActive(false);
		minesDeskCam2.SetActive(false);
		myTrigger.SetActive(false);
		fullMenu = true;
		bruneView = false;
		deskWebView.SetActive(false);
		moveCam = false;
		character = UnityEngine.GameObject.Find("Wilderness Character");
	}
	
	public virtual void Update()
	{
		// While deskCam holds, minesDeskCam1 is forced active each frame.
		if(deskCam)
		minesDeskCam1.SetActive(true);
		// The bool cast checks that the camera object still exists. The pose copy is repeated each
		// frame, so the view stays on the desk until clicked is reset.
		if((bool)minesDeskCam1 && clicked == true)
		{
			playerCam.transform.position = minesDeskCam1.transform.position;
			playerCam.transform.rotation = minesDeskCam1.transform.rotation;
			((myTimer)player.GetComponent(typeof(myTimer))).enabled = false;
		}
		// A true moveCam makes CamToCharacter run on every frame until another script clears the
		// flag.
		if(moveCam)
		CamToCharacter();
	}
	
	public virtual void CamToCharacter()
	{
		UnityEngine.Debug.Log("Cam to character");
		// Reset first so the next Update no longer overrides the restored pose.
		clicked = false;
		minesDeskCam1.SetActive(false);
		((myTimer)player.GetComponent(typeof(myTimer))).enabled = true;
		playerCam.transform.position = playerPos;
		playerCam.transform.rotation = playerRot;
	}
	
	public virtual void OnGUI()
	{
		// The group is 130 wide at x 8, but the first button is 150 wide starting at x 10. The
		// group clips it, so only its first 120 pixels are visible.
		int w = 130;
		int h = 190;
		int left = 8;
		int top = 20;
		if(fullMenu == true)
		{
			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, w, h));
			UnityEngine.GUI.Box(new UnityEngine.Rect(0,0, w, h), "Flip Page");
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 150, 30), "Mines Map")){
				// Only minesDeskCam1 is left active when the map or web view is chosen;
				// minesDeskCam2 is always turned off.
				minesDeskCam2.SetActive(false);
				minesDeskCam1.SetActive(true);
				myTrigger.SetActive(false);
				deskWebView.SetActive(false);
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Settlement Map")){
				settMap.SetActiveRecursively(true);
				minesDesk.SetActive(false);
				minesDeskCam1.SetActive(false);
				minesDeskCam2.SetActive(false);
				// myTrigger is switched back on before the camera leaves the desk, in both exit
				// branches.
				myTrigger.SetActive(true);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Web View")){
				minesDeskCam2.SetActive(false);
				minesDeskCam1.SetActive(true);
				deskWebView.SetActive(true);
				((CoherentUIView)deskWebView.GetComponent(typeof(CoherentUIView))).View.Load(districtURL);
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Go Back")){
				minesDesk.SetActive(false);
				minesDeskCam1.SetActive(false);
				minesDeskCam2.SetActive(false);
				myTrigger.SetActive(true);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
			UnityEngine.GUI.EndGroup();
		}
	}
}
