/*
 * Clicking this door opens a centered "Use Door" dialog that moves the player to the object named
 * "Inside Fields". Awake caches that position, and Start picks multiplayer mode by scene name.
 * OnGUI draws the dialog while openButton is set.
 */
using UnityEngine;
public class DoorToFields : MonoBehaviour {
	
	public GameObject teleTo;
	public Vector3 thisPos;
	public Transform player;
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
	
	void OnMouseDown () {
		openButton = true;
	
	}
	
	
	void Update () {
		if (!multiPlayer) {
			// Outside multiplayer, this replaces any player value set in the Inspector on every
			// frame with the object tagged Player.
			player = GameObject.FindWithTag ("Player").transform;
		}
	}
	
	void OnGUI () {
		if (openButton) {
			int buttonWidth = 130;
			int buttonHeight = 80;
			
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			
			int btnPosX = (screenWidth - buttonWidth) / 2;
			int btnPosY = (screenHeight - buttonHeight) / 2;
			
			GUI.BeginGroup(new Rect(btnPosX, btnPosY, buttonWidth, buttonHeight));
			
			GUI.Box(new Rect(0,0, buttonWidth, buttonHeight),"Use Door");
			
			// Rects inside the group are relative to its corner, so X sits at the top right of the
			// 130-wide box.
			if (GUI.Button(new Rect(110, 20, 20, 20), "X")) {
				openButton = false;
			}
			if(GUI.Button(new Rect(10, 40, 100, 30), "Go Inside")) {
				if (multiPlayer) {
					playAssets.SendMessage("HackTheChat","/goto InFields");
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
		teleTo = GameObject.Find ("Inside Fields");
		thisPos = teleTo.transform.position;
	}
}
