/*
 * Clicking this door opens a centered "Use Door" dialog that moves the player to the object named
 * "Inside Canal". Awake caches that position, and Start switches to multiplayer mode in one named
 * scene. OnGUI shows the dialog while openButton is true.
 */
using UnityEngine;
public class DoorToCanal : MonoBehaviour {
	
	public GameObject teleTo;
	public Vector3 thisPos;
	private Transform player;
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
					// In multiplayer, the move is requested from Play Assets as a goto chat
					// command instead of changing a transform here.
					playAssets.SendMessage("HackTheChat","/goto InCanal");
				}
				
				else {
					player.position = thisPos;
					if (player.transform.name != "Wilderness Character") {
						GameObject gameObj = player.gameObject;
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
		teleTo = GameObject.Find ("Inside Canal");
		thisPos = teleTo.transform.position;
	}
}
