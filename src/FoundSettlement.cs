/*
 * Clicking this object opens a small centred menu whose one action activates the fields district,
 * moves the player to a fixed position and closes the menu. Start looks up the player and hides
 * the settlement map together with all its children.
 */
using UnityEngine;

public class FoundSettlement : MonoBehaviour {
public bool buttonReady;
public bool canBuild = true;
public bool mouseDown;

public GameObject buildDist;
public GameObject fieldsDist;
public GameObject fishDist;
public GameObject forestDist;
public GameObject resDist;
public GameObject palsdDist;
public GameObject townSqDist;
public GameObject highStDist;
public GameObject minesDist;
public GameObject stockYdDist;
public GameObject mktPlcDist;
public GameObject templeDist;
public GameObject plazaDist;
public GameObject innCourtDist;
public GameObject centComm;

public Transform player;

public GameObject buildFields;	
public GameObject settMap;

public Vector3 position1;
public Quaternion rotation1;

	void OnMouseDown () {
		buttonReady = true;
		mouseDown = true;
	}
	
	void Start() {
	// An object tagged Player must exist when Start runs; FindWithTag returns null otherwise, and
	// reading transform then throws.
	player = GameObject.FindWithTag ("Player").transform;
	settMap.SetActiveRecursively(false);
	}
	
    void OnGUI() {
		if(buttonReady == true) {
			int groupWidth	= 150;
			int groupHeight	= 70;
			int screenWidth	= Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - groupWidth) / 2; 
			// A 150x70 group holds the title, the X and one 30 px button; on a 1920x1080 screen it
			// gets left 885 and top 505.
			int top = (screenHeight - groupHeight) / 2;
			GUI.BeginGroup (new Rect (left, top, groupWidth, groupHeight));
			GUI.Box(new Rect(0,0,groupWidth,groupHeight), "Build Something!");
			if(GUI.Button(new Rect(125,10,20,20), "X")) {
				buttonReady = false;
			}
			if(GUI.Button(new Rect(10,30,120,30), "Establish Fields")) {
			fieldsDist.SetActive(true);
			player.position = new Vector3(8203.82f,-4,347);
			buttonReady = false;
			canBuild = false;
			}
			GUI.EndGroup ();
		}
    }
    
	void Main () {
    }
	
}
