using UnityEngine;

[System.Serializable]
public class ArtTowDoor : MonoBehaviour {

//Name of GameObject it teleports to
public GameObject teleTo = null;

//Where it teleports to
public Vector3 thisPos;

//Player variable
private Transform player;

//Whether the button has been clicked or not
public bool openButton=false;

public GameObject jsonStuff;
public string thisScene;
public bool multiPlayer = false;
public GameObject playAssets;

void Start () {
	jsonStuff = GameObject.Find("Json Instructions");
	thisScene = Application.loadedLevelName;
	// Only this scene name enables multiplayer, which sends a chat command instead of moving the
	// player.
	if (thisScene == "FieldsStartScene_At") {
		multiPlayer = true;
		playAssets = GameObject.Find ("Play Assets");
	}
}

//When trigger is clicked, set button value to true
//then OnGUI will open a window
void OnMouseDown() {
openButton=true;
}

//Finds player
void Update() {
// In multiplayer, player stays null. Only the chat branch uses the button there.
if (!multiPlayer) {
	player = GameObject.FindWithTag ("Player").transform;
	}
}

//When button=true, draw the window.

void OnGUI () {

	
	if (openButton) {

	var width = 130;
	var height = 80;
	var pageWidth = Screen.width;
	var pageHeight = Screen.height;

	// Integer division centres the popup. For example, at 1920x1080 it starts at (895, 500).
	var left = (pageWidth - width) / 2;
	var top = (pageHeight - height) / 2;


	GUI.BeginGroup(new Rect(left, top, width, height));


	
		GUI.Box (new Rect (0,0, width, height),"Use Door");
		
		if (GUI.Button (new Rect (110,20,20,20),"X")){
		openButton = false;
		}
		if (GUI.Button (new Rect (10,40,100,30),"Go Inside")){
			if (multiPlayer){
				// SendMessage calls HackTheChat on "Play Assets" with this goto command.
				playAssets.SendMessage("HackTheChat", "/goto InArtTow");
			}
			else {
				player.position=thisPos;
			
				// Every player except "Wilderness Character" is toggled off and on, then placed
				// again at thisPos.
				if ( player.transform.name != "Wilderness Character") {
				var coloPlayer = player.gameObject;
				coloPlayer.SetActive(false);
				coloPlayer.SetActive(true);
				coloPlayer.transform.position=new Vector3(thisPos.x, thisPos.y, thisPos.z);
				}
			}
		
		
			openButton = false;
		}
		GUI.EndGroup ();
	}
}

void Awake () {

teleTo = GameObject.Find("Inside ArtTow");
// thisPos is read once here, when the object loads.
thisPos = teleTo.transform.position;
}
		}
