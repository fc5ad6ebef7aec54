using UnityEngine;

/// <summary>
/// A trigger that moves the player to the "CannonTowerA" object under the same root, either through
/// a popup button or by a mouse release while inside the trigger.
/// </summary>
[System.Serializable]
public class CannonTowerA : MonoBehaviour {

//Name of GameObject it teleports to
public GameObject teleTo = null;
public GameObject parent = null;

//Where it teleports to
public Vector3 thisPos;

//Is player within the trigger
public bool triggered;

//Player variable
private Transform player;
private Transform Ocplayer;

//Whether the button has been clicked or not
public bool openButton=false;

void Start () {

GetComponent<Renderer> ().enabled=false;
// parent must already be assigned when Start runs; Awake sets it.
teleTo = parent.transform.Find("CannonTowerA").gameObject;
// thisPos is read once here, so later moves of teleTo are not followed.
thisPos = teleTo.transform.position;
// An object tagged "OculusPlayer" must exist, or this throws.
Ocplayer = GameObject.FindWithTag("OculusPlayer").transform;
}

//When trigger is clicked, set button value to true
//then OnGUI will open a window
void OnMouseDown() {
openButton=true;
}

//Finds player
//Also will teleport player if trigger is activated and mouse is clicked.
void Update() {
player = GameObject.FindWithTag("Player").transform;
	
	// This fires on any left-button release while the player is inside the trigger, not only on a
	// release over this object.
	if (triggered && Input.GetMouseButtonUp(0)) {
	Ocplayer.position = thisPos;
	}

}

//When player enters trigger, trigger set to true
void OnTriggerEnter(Collider other) {
	
	triggered = true;
	GetComponent<Renderer> ().enabled=true;
}

//when player leaves trigger, triggered set to false
void OnTriggerExit(Collider other) {
	
	triggered = false;
	GetComponent<Renderer> ().enabled = false;
}

//When button=true, draw the window.

void OnGUI () {

	
	if (openButton) {

	var width = 130;
	var height = 80;
	var pageWidth = Screen.width;
	var pageHeight = Screen.height;


	// Integer division centres the popup. For example, on a 1920x1080 screen the 130x80 box starts
	// at (895, 500).
	var left = (pageWidth - width) / 2;
	var top = (pageHeight - height) / 2;
	GUI.BeginGroup(new Rect(left, top, width, height));


	
		GUI.Box (new Rect (0,0, width, height),"Use Door");
		
		if (GUI.Button (new Rect (110,20,20,20),"X")){
		openButton = false;
		}
		if (GUI.Button (new Rect (10,40,100,30),"Go Up")){
		player.position=thisPos;
			
			// Deactivating and reactivating the object, then setting the position again, applies
			// the move to every player except "Wilderness Character".
			if ( player.transform.name != "Wilderness Character") {
			var coloPlayer = player.gameObject;
			coloPlayer.SetActive(false);
			coloPlayer.SetActive(true);
			coloPlayer.transform.position=new Vector3(thisPos.x, thisPos.y, thisPos.z);
			
		}
		
		
			openButton = false;
		}
		GUI.EndGroup ();
	}
	
}


void Awake () {

parent = transform.parent.root.gameObject;
}
		}
