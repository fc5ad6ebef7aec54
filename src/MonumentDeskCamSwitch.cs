[System.Serializable]
public class MonumentDeskCamSwitch : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject monumentDeskCam1;
	public UnityEngine.GameObject monumentDeskCam2;
	public UnityEngine.GameObject monumentDesk;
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
		monumentDesk = UnityEngine.GameObject.Find("Monument Desk");
		deskWebView = UnityEngine.GameObject.Find("DeskWebView");
		// GameObject.Find skips inactive objects, so a hidden DeskWebView is found through
		// SharedDeskObjects.FindInactive.
		if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
		player = UnityEngine.GameObject.Find("Wilderness Character");
		playerCam = UnityEngine.GameObject.Find("Player Camera");
		// monumentDeskCam1 and myTrigger must be assigned in the scene; neither is looked up by
		// name.
		monumentDeskCam1.SetActive(false);
		myTrigger.SetActive(false);
		bruneView = false;
		deskWebView.SetActive(false);
		moveCam = false;
		character = UnityEngine.GameObject.Find("Wilderness Character");
	}
	
	public virtual void Update()
	{
		// When deskCam is set, the desk camera is re-activated every frame.
		if(deskCam)
		monumentDeskCam1.SetActive(true);
		// The bool cast is Unity's existence check on the camera. While clicked is true, its pose
		// is copied onto the player camera every frame.
		if((bool)monumentDeskCam1 && clicked == true)
		{
			playerCam.transform.position = monumentDeskCam1.transform.position;
			playerCam.transform.rotation = monumentDeskCam1.transform.rotation;
			((myTimer)player.GetComponent(typeof(myTimer))).enabled = false;
		}
		// A moveCam that stays true repeats the return to playerPos on every frame.
		if(moveCam)
		CamToCharacter();
	}
	
	public virtual void CamToCharacter()
	{
		UnityEngine.Debug.Log("Cam to character");
		// Clearing clicked first stops the next Update from pulling the camera back to the desk.
		clicked = false;
		monumentDeskCam1.SetActive(false);
		((myTimer)player.GetComponent(typeof(myTimer))).enabled = true;
		playerCam.transform.position = playerPos;
		playerCam.transform.rotation = playerRot;
	}
	
	public virtual void OnGUI()
	{
		// The menu group is 130 by 190 pixels at (8, 20). The first two buttons are 150 wide, so
		// the group clips them at its right edge.
		int w = 130;
		int h = 190;
		int left = 8;
		int top = 20;
		if(fullMenu == true)
		{
			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, w, h));
			UnityEngine.GUI.Box(new UnityEngine.Rect(0,0, w, h), "Flip Page");
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 150, 30), "Monument Map")){
				// This button keeps the player at the desk, with only the desk camera on.
				monumentDeskCam1.SetActive(true);
				deskWebView.SetActive(false);
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 150, 30), "Settlement Map")){
				// Settlement Map and Go Back both hide the desk, its camera and the web view, then
				// call CamToCharacter; only Settlement Map also shows settMap and its children.
				settMap.SetActiveRecursively(true);
				monumentDesk.SetActive(false);
				monumentDeskCam1.SetActive(false);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Web View")){
				monumentDeskCam1.SetActive(true);
				deskWebView.SetActive(true);
				((CoherentUIView)deskWebView.GetComponent(typeof(CoherentUIView))).View.Load(districtURL);
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Go Back")){
				monumentDesk.SetActive(false);
				monumentDeskCam1.SetActive(false);
				deskWebView.SetActive(false);
				CamToCharacter();
			}
			UnityEngine.GUI.EndGroup();
		}
	}
}
