[System.Serializable]
public class MilitiaCompDeskCamSwitch : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject militiaCompDeskCam1;
	public UnityEngine.GameObject militiaCompDeskCam2;
	public UnityEngine.GameObject militiaCompDesk;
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
		militiaCompDesk = UnityEngine.GameObject.Find("MilitiaComp Desk");
		fullMenu = true;
		deskWebView = UnityEngine.GameObject.Find("DeskWebView");
		// This is a fallback for when DeskWebView starts inactive, because GameObject.Find skips
		// inactive objects. The later SetActive call needs one of the two lookups to succeed.
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = UnityEngine.GameObject.Find("Wilderness Character");
		playerCam = UnityEngine.GameObject.Find("Player Camera");
		// militiaCompDeskCam1 and myTrigger come from the serialized fields, so both must be
		// assigned before Start runs or these calls throw.
		militiaCompDeskCam1.SetActive(false);
		myTrigger.SetActive(false);
		bruneView = false;
		deskWebView.SetActive(false);
		moveCam = false;
		character = UnityEngine.GameObject.Find("Wilderness Character");
	}
	
	public virtual void Update()
	{
		// A true deskCam re-activates the desk camera every frame.
		if(deskCam)
		militiaCompDeskCam1.SetActive(true);
		// The camera follows the desk camera's current pose each frame while clicked is true, and
		// myTimer stays disabled for that time.
		if((bool)militiaCompDeskCam1 && clicked == true)
		{
			playerCam.transform.position = militiaCompDeskCam1.transform.position;
			playerCam.transform.rotation = militiaCompDeskCam1.transform.rotation;
			((myTimer)player.GetComponent(typeof(myTimer))).enabled = false;
		}
		// CamToCharacter runs every frame for as long as moveCam stays true.
		if(moveCam)
		CamToCharacter();
	}
	
	public virtual void CamToCharacter()
	{
		UnityEngine.Debug.Log("Cam to character");
		// clicked must be cleared, or the next Update would move the camera back onto the desk
		// camera.
		clicked = false;
		militiaCompDeskCam1.SetActive(false);
		((myTimer)player.GetComponent(typeof(myTimer))).enabled = true;
		playerCam.transform.position = playerPos;
		playerCam.transform.rotation = playerRot;
	}
	
	public virtual void OnGUI()
	{
		int w = 150;
		int h = 190;
		int left = 1;
		int top = 20;
		// With fullMenu false, OnGUI draws nothing and no button can fire.
		if(fullMenu == true)
		{
			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, w, h));
			UnityEngine.GUI.Box(new UnityEngine.Rect(0,0, w, h), "Flip Page");
			// This button turns on the desk camera and hides the web view but does not leave the
			// desk.
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 150, 30), "Militia Comp Map")){
				militiaCompDeskCam1.SetActive(true);
				deskWebView.SetActive(false);
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Settlement Map")){
				// Both exit branches hide the desk, its camera and the web view before
				// CamToCharacter restores the player camera; this one also shows settMap.
				settMap.SetActiveRecursively(true);
				militiaCompDesk.SetActive(false);
				militiaCompDeskCam1.SetActive(false);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Web View")){
				// Showing the web view keeps the desk camera active, then loads districtURL into
				// the CoherentUIView on deskWebView.
				militiaCompDeskCam1.SetActive(true);
				deskWebView.SetActive(true);
				((CoherentUIView)deskWebView.GetComponent(typeof(CoherentUIView))).View.Load(districtURL);
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Go Back")){
				militiaCompDesk.SetActive(false);
				militiaCompDeskCam1.SetActive(false);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
			UnityEngine.GUI.EndGroup();
		}
	}
}
