[System.Serializable]
public class MktPlcDeskCamSwitch : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject mktPlcDeskCam1;
	public UnityEngine.GameObject mktPlcDeskCam2;
	public UnityEngine.GameObject mktPlcDesk;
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
		mktPlcDesk = UnityEngine.GameObject.Find("Marketplace Desk");
		deskWebView = UnityEngine.GameObject.Find("DeskWebView");
		// This fallback is needed because GameObject.Find returns null for an inactive
		// DeskWebView. If both lookups fail, the SetActive call below throws.
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = UnityEngine.GameObject.Find("Wilderness Character");
		playerCam = UnityEngine.GameObject.Find("Player Camera");
		// The two desk cameras and myTrigger are serialized fields that must be set in the scene
		// for these calls to succeed.
		mktPlcDeskCam1.SetActive(false);
		mktPlcDeskCam2.SetActive(false);
		myTrigger.SetActive(false);
		fullMenu = true;
		bruneView = false;
		deskWebView.SetActive(false);
		moveCam = false;
		character = UnityEngine.GameObject.Find("Wilderness Character");
	}
	
	public virtual void Update()
	{
		// deskCam keeps mktPlcDeskCam1 active each frame, undoing any button that hid it.
		if(deskCam)
		mktPlcDeskCam1.SetActive(true);
		// The bool test is Unity's existence check on the camera. The pose is copied every frame,
		// so the player camera stays at the desk until clicked is cleared.
		if((bool)mktPlcDeskCam1 && clicked == true)
		{
			playerCam.transform.position = mktPlcDeskCam1.transform.position;
			playerCam.transform.rotation = mktPlcDeskCam1.transform.rotation;
			((myTimer)player.GetComponent(typeof(myTimer))).enabled = false;
		}
		// moveCam is never reset here, so the return to playerPos repeats every frame while it is
		// true.
		if(moveCam)
		CamToCharacter();
	}
	
	public virtual void CamToCharacter()
	{
		UnityEngine.Debug.Log("Cam to character");
		// Without this reset, Update would lock the camera back onto the desk camera on the next
		// frame.
		clicked = false;
		mktPlcDeskCam1.SetActive(false);
		((myTimer)player.GetComponent(typeof(myTimer))).enabled = true;
		playerCam.transform.position = playerPos;
		playerCam.transform.rotation = playerRot;
	}
	
	public virtual void OnGUI()
	{
		// Group rects are relative to (8, 20). For example, the Web View button at (10, 110) is
		// drawn at screen (18, 130).
		int w = 130;
		int h = 190;
		int left = 8;
		int top = 20;
		if(fullMenu == true)
		{
			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, w, h));
			UnityEngine.GUI.Box(new UnityEngine.Rect(0,0, w, h), "Flip Page");
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 150, 30), "Marketplace Map")){
				// The map and web view buttons both leave mktPlcDeskCam2 off and mktPlcDeskCam1
				// on.
				mktPlcDeskCam2.SetActive(false);
				mktPlcDeskCam1.SetActive(true);
				myTrigger.SetActive(false);
				deskWebView.SetActive(false);
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Settlement Map")){
				settMap.SetActiveRecursively(true);
				mktPlcDesk.SetActive(false);
				mktPlcDeskCam1.SetActive(false);
				mktPlcDeskCam2.SetActive(false);
				// myTrigger is turned on again as the player leaves the desk.
				myTrigger.SetActive(true);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Web View")){
				mktPlcDeskCam2.SetActive(false);
				mktPlcDeskCam1.SetActive(true);
				deskWebView.SetActive(true);
				((CoherentUIView)deskWebView.GetComponent(typeof(CoherentUIView))).View.Load(districtURL);
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Go Back")){
				mktPlcDesk.SetActive(false);
				mktPlcDeskCam1.SetActive(false);
				mktPlcDeskCam2.SetActive(false);
				myTrigger.SetActive(true);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
			UnityEngine.GUI.EndGroup();
		}
	}
}
