/*
 * Clicking this door opens a centered "Use Door" dialog that moves the player to the object named
 * "Inside CentComm". Awake caches that position, and Start picks multiplayer mode from the scene
 * name. OnGUI draws the dialog while openButton is set.
 */
using UnityEngine;
public class DoorToCentComm : MonoBehaviour {
	
	public GameObject teleTo;
	public Vector3 thisPos;
	
	private Transform player;
	public Transform targetCube;
	public bool openButton = false;

	public GameObject jsonStuff;
	public string thisScene;
	public bool multiPlayer = false;
	public GameObject playAssets;
	
	// Use this for initialization
	void Start () {
		jsonStuff = GameObject.Find ("Json Instructions");
		thisScene = Application.loadedLevelName;
		if (thisScene == "FieldsStartScene_At") {
			multiPlayer = true;
			playAssets = GameObject.Find ("Play Assets");
		}
	}
	
	/// <summary>
	/// Unity calls this when the door's collider is clicked. It only sets the flag that OnGUI
	/// checks.
	/// </summary>
	void OnMouseDown () {
		openButton = true;
	
	}
	
	
	
	void Update () {
		if (!multiPlayer) {
			player = GameObject.FindWithTag ("Player").transform;
		}
	}
	
	void OnGUI () {
		if (openButton) {
			int buttonWidth = 130;
			int buttonHeight = 80;
			
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			
			// Integer centering: on a 1920x1080 screen, the 130x80 dialog is placed at (895, 500).
			int btnPosX = (screenWidth - buttonWidth) / 2;
			int btnPosY = (screenHeight - buttonHeight) / 2;
			
			GUI.BeginGroup(new Rect(btnPosX, btnPosY, buttonWidth, buttonHeight));
			
			GUI.Box(new Rect(0,0, buttonWidth, buttonHeight),"Use Door");
			
			if (GUI.Button(new Rect(110, 20, 20, 20), "X")) {
				openButton = false;
			}
			if(GUI.Button(new Rect(10, 40, 100, 30), "Go Inside")) {
				if (multiPlayer) {
					playAssets.SendMessage("HackTheChat","/goto InCentComm");
				}
				
				else {
					player.position = thisPos;
					if (player.transform.name != "Wilderness Character") {
						GameObject gameObj = player.gameObject;
						// Turning the object off and on runs its OnDisable and OnEnable handlers
						// before the position is written again.
						gameObj.SetActive(false);	
						gameObj.SetActive(true);
						gameObj.transform.position = new Vector3(thisPos.x,thisPos.y,thisPos.z);
					}
				}
				openButton = false;
			}
			
			
			
			
			GUI.EndGroup();
		}
			
	}
	
	void Awake () {
		teleTo = GameObject.Find ("Inside CentComm");
		thisPos = teleTo.transform.position;
	}
}
