/*
 * Turns a clickable plot into a build site. A click opens a centred IMGUI menu with category
 * submenus, and each pick stores a prefab and raises a one-shot request flag. Update consumes the
 * request, hides the plot's own renderer and counts myTimer down from 60. As the timer falls, it
 * moves five staging objects into and out of the plot's spot, then spawns the finished prefab, or
 * a terrain piece plus a building. Two paths share myTimer, the staging objects and the progress
 * bar. buildConst/buildHere drive a single building, and buildTer/buildThere drive a terrain and
 * building pair.
 */
using UnityEngine;
using System;

[Serializable]
public class BuildinMapPalisade : MonoBehaviour {
	/// <summary>
	/// Shows the main menu. Raised by a click and forced false by Update whenever canBuild is
	/// false. The new bool() initialisers here all yield false.
	/// </summary>
	public bool buttonReady = new bool ();
	public bool showHomes = new bool ();
	public bool showHarvest = new bool ();
	public bool showProcess = new bool ();
	public bool showDefense = new bool ();
	public bool showHappy = new bool ();
	/// <summary>
	/// Goes false as soon as any build is picked, and nothing in this class sets it back to true.
	/// From then on, Update clears every menu flag each frame, including one raised by a later
	/// click.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// Stays true while the single-building countdown runs. buildThere is the same flag for the
	/// terrain path. OnGUI draws the progress bar while either is true.
	/// </summary>
	public bool buildHere;
	/// <summary>
	/// One-shot requests written by OnGUI. Update reads each one once and clears it, so a button
	/// pressed several times before the next Update still starts only one countdown.
	/// </summary>
	public bool buildConst;
	public bool buildTer;
	public bool buildThere;
	/// <summary>
	/// Status flags written when construction starts and ends. This class never reads them.
	/// </summary>
	public bool isBuilt;
	public bool nowBuilding;
	public bool notBuilding = true;
	/// <summary>
	/// Staging objects, one per construction stage. The active stage sits at position1/rotation1,
	/// and a finished stage is moved to constPos/constRot.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	public GameObject building;
	public GameObject buildNow;
	private GameObject constDef1;
	private GameObject constDef2;
	private GameObject constDef3;
	private GameObject constDef4;
	private GameObject constDef5;
	/// <summary>
	/// Prefabs for the terrain path, set by the Pasture and Quarry buttons. terrainStill and
	/// terrainBuild keep the spawned instances.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;
	/// <summary>
	/// Pixel offset and size of the progress bar inside its GUI group.
	/// </summary>
	public Vector2 pos = new Vector2 (20, 10);
	public Vector2 size = new Vector2 (150, 30);
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	public object dConst1;
	public GameObject baseLot;
	/// <summary>
	/// Seconds of construction left. Both build paths and the progress bar read the same field.
	/// </summary>
	public float myTimer = 60;
	/// <summary>
	/// Spot and facing for the active stage and the finished building. constPos/constRot is where
	/// finished stages are parked.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1;
	public Vector3 constPos;
	public Quaternion constRot;
	/// <summary>
	/// Rotation for the terrain instance, so that piece stays world-aligned while the building
	/// takes rotation1.
	/// </summary>
	public Quaternion rotation2 = Quaternion.identity;
	/// <summary>
	/// Unity only sends this to an object with a Collider.
	/// </summary>
	void  OnMouseDown (){
		buttonReady = true;
		}
	void  Update (){
		// While canBuild is false, every menu flag is forced off. A menu therefore closes on the
		// first Update after a selection.
		if (canBuild) {
		} else {
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
		//Construction.
		if (buildConst) {
			// Hides the empty plot so the staging object stands in its place.
			GetComponent<Renderer> ().enabled = false;
			canBuild = false;
			buildConst = false;
			// Stage one appears at once. The timer thresholds below handle every later stage.
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildHere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		if (buildHere) {
			// Keeping the previous value lets one long frame cross several thresholds. For
			// example, if a frame drops the timer from 49 to 35, the 48 and 36 swaps both run in
			// that frame, in order.
			float prevTimer = myTimer;
			// With Time.timeScale at zero, deltaTime is zero, so construction pauses.
			if (myTimer > 0)
				myTimer -= Time.deltaTime;
			// Each stage swap runs once, on the frame the timer crosses the threshold. The four
			// swaps sit 12 seconds apart, at 48, 36, 24 and 12.
			if ((prevTimer > 48) && (myTimer <= 48)){
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			if ((prevTimer > 36) && (myTimer <= 36)) {
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if ((prevTimer > 24) && (myTimer <= 24)) {
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if ((prevTimer > 12) && (myTimer <= 12)) {
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			// The last stage, on the frame the timer crosses 1, parks stage five and spawns the
			// finished prefab at the plot's spot and facing.
			if ((prevTimer > 1) && (myTimer <= 1)) {
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				// The finished prefab takes the plot's spot and facing. Its instance is kept in
				// buildNow.
				buildNow = (GameObject)Instantiate (building, position1, rotation1);
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			// Ends the phase once the timer reaches 1, which also removes the progress bar. The
			// timer is left at that value.
			if (myTimer <= 1)
				buildHere = false;
		}
		
		// Same start-up as buildConst, but it enters the terrain countdown instead.
		if (buildTer) {
			GetComponent<Renderer>().enabled = false;	
			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		// Runs the same stage schedule as buildHere and differs only at the final step.
		if (buildThere) {
			float prevTimer = myTimer;
			if (myTimer > 0)
				myTimer -= Time.deltaTime;
			if ((prevTimer > 48) && (myTimer <= 48)){
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			if ((prevTimer > 36) && (myTimer <= 36)) {
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if ((prevTimer > 24) && (myTimer <= 24)) {
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if ((prevTimer > 12) && (myTimer <= 12)) {
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			if ((prevTimer > 1) && (myTimer <= 1)) {
				// Spawns two objects at one spot. The terrain uses rotation2 and the building uses
				// rotation1.
				terrainStill = (GameObject)Instantiate (bTerrain, position1, rotation2);
				terrainBuild = (GameObject)Instantiate (tBuilding, position1, rotation1);
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			if (myTimer <= 1)
				buildThere = false;
		}
	}
	/// <summary>
	/// Unity can call OnGUI several times per frame, once per GUI event. Menus are centred on
	/// screen: on a 1920x1080 screen, the main menu's group starts at ((1920-150)/2, (1080-310)/2)
	/// = (885, 385).
	/// </summary>
	void OnGUI () {
		// Submenu buttons clear buttonReady and Back buttons set it again, so normally only one
		// menu flag is true at a time.
		if (buttonReady) {
			int menuWidth = 150;
			int menuHeight = 310;
			int menuPositionX = Screen.width;
			int menuPositionY = Screen.height;
			int actPosX = (menuPositionX - menuWidth) / 2;
			int actPosY = (menuPositionY - menuHeight) / 2;
			GUI.BeginGroup (new Rect (actPosX, actPosY, menuWidth, menuHeight));
			GUI.Box (new Rect (0, 0, menuWidth, menuHeight), "Build Something!");

			// The X button sits at the top right of each 150-pixel-wide menu.
			if (GUI.Button (new Rect (125, 10, 20, 20), "X"))
				buttonReady = false;
		//Placeables
			//Terrain Based Palisade
			if (GUI.Button (new Rect (10,30,120,30), "Build Exclusive")) {
				// Resources.Load takes a path relative to a Resources folder, without a file
				// extension.
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Exclusives/Rank 1 Abatis");
				buildConst = true;
				// Clearing canBuild here makes the next Update close every open menu.
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,70,120,30), "Build Linked")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Happy/Rank 1 Roadblock");
				buildConst = true;
				canBuild = false;
			}

			// These buttons swap the main menu for a category submenu.
			if (GUI.Button (new Rect (10,110,120,30), "Linked Homes")) {
				showHomes = true;
				buttonReady = false;
			}
			if (GUI.Button (new Rect (10,150,120,30), "Linked Harvesting")) {
				showHarvest = true;
				buttonReady = false;
			}
			if (GUI.Button (new Rect (10,190,120,30), "Linked Processing")) {
				showProcess = true;
				buttonReady = false;
			}
			if (GUI.Button (new Rect (10,230,120,30), "Linked Defense")) {
				showDefense = true;
				buttonReady = false;
			}
			if (GUI.Button (new Rect (10,270,120,30), "Linked Happiness")) {
				showHappy = true;
				buttonReady = false;
			}
			GUI.EndGroup();
		}
		// Buttons start at y=30 and step by 40. With nine entries plus Back, the last button spans
		// 390 to 420, so the menu is 430 pixels tall.
		if (showHomes) {
			int menuWidth = 150;
			int menuHeight = 430;
			int menuPositionX = Screen.width;
			int menuPositionY = Screen.height;
			int actPosX = (menuPositionX - menuWidth) / 2;
			int actPosY = (menuPositionY - menuHeight) / 2;
			GUI.BeginGroup (new Rect (actPosX, actPosY, menuWidth, menuHeight));
			GUI.Box (new Rect (0, 0, menuWidth, menuHeight), "Linked Homes");
			
			if (GUI.Button (new Rect (125, 10, 20, 20), "X"))
				showHomes = false;
			if (GUI.Button (new Rect (10,30,120,30), "Rank 1 Cottage")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Housing/Rank 1 Cottage");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,70,120,30), "Rank 5 Cottage")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Housing/Rank 5 Cottage");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,110,120,30), "Rank 1 House")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Housing/Rank 1 House");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,150,120,30), "Rank 5 House")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Housing/Rank 5 House");
				buildConst = true;
				canBuild = false;
			} 
			if (GUI.Button (new Rect (10,190,120,30), "Rank 7 House")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Housing/Rank 7 House");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,230,120,30), "R1 Apartment Bldg")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Housing/Rank 1 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,270,120,30), "R5 Apartment Bldg")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Housing/Rank 5 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,310,120,30), "Rank 1 Tenement")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Housing/Rank 1 Tenement");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,350,120,30), "Rank 3 Tenement")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Housing/Rank 3 Tenement");
				buildConst = true;
				canBuild = false;
			}
			// Back closes this submenu and reopens the main menu.
			if (GUI.Button (new Rect (10,390,120,30), "Back")) {
				showHomes = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		// With seven rows, the last button ends at 300, inside the 310-pixel height.
		if (showHarvest) {
			int menuWidth = 150;
			int menuHeight = 310;
			int menuPositionX = Screen.width;
			int menuPositionY = Screen.height;
			int actPosX = (menuPositionX - menuWidth) / 2;
			int actPosY = (menuPositionY - menuHeight) / 2;
			GUI.BeginGroup (new Rect (actPosX, actPosY, menuWidth, menuHeight));
			GUI.Box (new Rect (0, 0, menuWidth, menuHeight), "Linked Harvesting");
			
			if (GUI.Button (new Rect (125, 10, 20, 20), "X"))
				showHarvest = false;
			if (GUI.Button (new Rect (10,30,120,30), "Rank 1 Farm")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Farm");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,70,120,30), "R1 Fishing Pier")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Fishing Pier");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,110,120,30), "R1 Hunting Camp")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Hunting Camp");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,150,120,30), "R5 Hunting Camp")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Harvesting/Rank 5 Hunting Camp");
				buildConst = true;
				canBuild = false;
			} 
			// Pasture and Quarry load two prefabs each and use the terrain request flag rather
			// than buildConst.
			if (GUI.Button (new Rect (10,190,120,30), "Rank 1 Pasture")) {
				tBuilding = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Pasture");
				bTerrain = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Harvesting/Rank 1 PastureGrass");
				buildTer = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,230,120,30), "Rank 1 Quarry")) {
				tBuilding = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Quarry");
				bTerrain = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Harvesting/Rank 1 QuarryTerrain");
				buildTer = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,270,120,30), "Back")) {
				showHarvest = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		// Uses the same 430-pixel layout as the homes menu, for nine entries plus Back.
		if (showProcess) {
			int menuWidth = 150;
			int menuHeight = 430;
			int menuPositionX = Screen.width;
			int menuPositionY = Screen.height;
			int actPosX = (menuPositionX - menuWidth) / 2;
			int actPosY = (menuPositionY - menuHeight) / 2;
			GUI.BeginGroup (new Rect (actPosX, actPosY, menuWidth, menuHeight));
			GUI.Box (new Rect (0, 0, menuWidth, menuHeight), "Linked Processing");
			
			if (GUI.Button (new Rect (125, 10, 20, 20), "X"))
				showProcess = false;
			if (GUI.Button (new Rect (10,30,120,30), "Rank 1 Bakery")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Processing/Rank 1 Bakery");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,70,120,30), "Rank 5 Bank")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Processing/Rank 1 Bank");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,110,120,30), "Rank 5 Brickmaker")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Processing/Rank 1 Brickmaker");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,150,120,30), "Rank 5 Butcher Shop")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Processing/Rank 1 Butcher Shop");
				buildConst = true;
				canBuild = false;
			} 
			if (GUI.Button (new Rect (10,190,120,30), "Rank 1 Grocer")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Processing/Rank 1 Grocer");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,230,120,30), "Rank 1 Jewelcutter")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Processing/Rank 1 Jewelcutter");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,270,120,30), "Rank 1 Kennel")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Processing/Rank 1 Kennel");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,310,120,30), "Rank 1 Stable")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Processing/Rank 1 Stables");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,350,120,30), "Rank 1 Tackhouse")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Processing/Rank 1 Tackhouse");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,390,120,30), "Back")) {
				showProcess = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		// The 110-pixel height fits one entry at y=30 and Back at y=70.
		if (showDefense) {
			int menuWidth = 150;
			int menuHeight = 110;
			int menuPositionX = Screen.width;
			int menuPositionY = Screen.height;
			int actPosX = (menuPositionX - menuWidth) / 2;
			int actPosY = (menuPositionY - menuHeight) / 2;
			GUI.BeginGroup (new Rect (actPosX, actPosY, menuWidth, menuHeight));
			GUI.Box (new Rect (0, 0, menuWidth, menuHeight), "Linked Defensive");
			
			if (GUI.Button (new Rect (125, 10, 20, 20), "X"))
				showDefense = false;
			if (GUI.Button (new Rect (10,30,120,30), "Rank 10 Roadblock")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Defense/Rank 10 Roadblock");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,70,120,30), "Back")) {
				showDefense = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		// Uses the same one-entry layout as the defence menu.
		if (showHappy) {
			int menuWidth = 150;
			int menuHeight = 110;
			int menuPositionX = Screen.width;
			int menuPositionY = Screen.height;
			int actPosX = (menuPositionX - menuWidth) / 2;
			int actPosY = (menuPositionY - menuHeight) / 2;
			GUI.BeginGroup (new Rect (actPosX, actPosY, menuWidth, menuHeight));
			GUI.Box (new Rect (0, 0, menuWidth, menuHeight), "Linked Happiness");
			
			if (GUI.Button (new Rect (125, 10, 20, 20), "X"))
				showHappy = false;
			if (GUI.Button (new Rect (10,30,120,30), "Rank 1 Chapel")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Happy/Rank 1 Chapel");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,70,120,30), "Back")) {
				showHappy = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		// Draws the progress bar near the top right of the screen. With size 150x30 and pos (20,
		// 10), the group starts 165 pixels from the right edge at y=120 and is 180x45.
		if (((buildHere) || (buildThere))) {
			GUI.BeginGroup(new Rect(Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
			GUI.Box(new Rect(0,0, size.x + 30, size.y + 15), "Constructing Building");
			// Draw the empty bar:
			GUI.DrawTexture(new Rect(pos.x, pos.y+10, size.x, size.y), constBarEmpty);
			
			// Draw the full bar:
			GUI.DrawTexture(new Rect(pos.x, pos.y+10, size.x * (myTimer / 60), size.y), constBarFull);
			GUI.EndGroup();
		}
	}
	/// <summary>
	/// Sets rotation2 to zero Euler angles, the same value as its identity initialiser.
	/// </summary>
	void Awake(){
		rotation2.eulerAngles = new Vector3(0,0,0);
	}
}
