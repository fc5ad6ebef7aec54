/*
 * Runs a click-opened build menu and a timed construction sequence for one building site. Clicking
 * the object sets a flag that makes OnGUI draw a centred menu, and submenus are swapped in by
 * clearing one flag and setting another. A chosen entry loads a prefab with Resources.Load and
 * raises a one-frame request flag. Update consumes that request and counts myTimer down from 60
 * seconds. Along the way it moves five stage objects in turn between the site transform and a
 * parking transform. Near zero it instantiates either the building or a terrain piece plus
 * building, while OnGUI draws a progress bar.
 */
using UnityEngine; 

[System.Serializable]
public class BuildPlacer : MonoBehaviour {

	/// <summary>
	/// Opens the top-level build menu in OnGUI; set by a click and cleared by X, by entering a
	/// submenu, or by Update once a build starts.
	/// </summary>
	public bool buttonReady;
	/// <summary>
	/// These five flags each select one submenu; OnGUI draws every one whose flag is true in the
	/// same frame.
	/// </summary>
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess;
	public bool showDefense;
	public bool showHappy;
	/// <summary>
	/// Gates the menus: while false, every Update clears buttonReady and all submenu flags, so no
	/// menu can draw.
	/// </summary>
	public bool canBuild;
	/// <summary>
	/// True while a plain building is under construction; it keeps the countdown and the progress
	/// bar running.
	/// </summary>
	public bool buildHere;
	/// <summary>
	/// One-frame request set by a menu button and consumed by the next Update, which starts the
	/// plain-building sequence.
	/// </summary>
	public bool buildConst;
	/// <summary>
	/// One-frame request for the terrain-plus-building sequence, set only by the Pasture and Quarry
	/// buttons.
	/// </summary>
	public bool buildTer;
	/// <summary>
	/// True while a terrain-plus-building construction is counting down.
	/// </summary>
	public bool buildThere;
	/// <summary>
	/// These three status flags are only written here, set when a build starts or finishes.
	/// </summary>
	public bool isBuilt;
	public bool nowBuilding;
	public bool notBuilding;
	/// <summary>
	/// Five stage objects shown one at a time at the site: stage 1 at the start, stages 2 to 5 at
	/// the 48, 36, 24 and 12 second marks.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	/// <summary>
	/// Prefab for the plain-building path, replaced by whichever menu entry was clicked last.
	/// </summary>
	public GameObject building;
	/// <summary>
	/// Holds the instance created when a plain build finishes.
	/// </summary>
	public GameObject buildNow;
	private GameObject constDef1;
	private GameObject constDef2;
	private GameObject constDef3;
	private GameObject constDef4;
	private GameObject constDef5;
	/// <summary>
	/// Terrain and building prefabs for the terrain path, loaded as a pair by the Pasture and
	/// Quarry buttons.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	/// <summary>
	/// Hold the terrain and building instances created when a terrain build finishes.
	/// </summary>
	public GameObject terrainStill;
	public GameObject terrainBuild;
	/// <summary>
	/// Offset of the progress bar inside its box and the y offset of the box itself.
	/// </summary>
	public Vector2 pos = new Vector2(20, 10);
	/// <summary>
	/// Full width and height of the progress bar; the box is drawn 30 wider and 15 taller.
	/// </summary>
	public Vector2 size = new Vector2(150, 30);
	/// <summary>
	/// Background and fill textures for the construction progress bar.
	/// </summary>
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	public object dConst1;
	public GameObject baseLot;
	/// <summary>
	/// Construction countdown in seconds; every stage threshold and the bar width are measured
	/// against this value.
	/// </summary>
	public float myTimer = 60.0f;
	/// <summary>
	/// Site transform where the active stage object and the finished building are placed.
	/// </summary>
	public Vector3 position1; 
	/// <summary>
	/// Replaced in Awake with a 270-degree yaw, so every stage and building at the site faces that
	/// way.
	/// </summary>
	public Quaternion rotation1 = Quaternion.identity; 
	/// <summary>
	/// Parking transform that a stage object is moved to once the next stage replaces it.
	/// </summary>
	public Vector3 constPos; 
	public Quaternion constRot;
	/// <summary>
	/// Rotation given to the terrain instance, kept separate from the building's rotation1.
	/// </summary>
	public Quaternion rotation2 = Quaternion.identity; 

	/// <summary>
	/// Starts with menus enabled and no build in progress.
	/// </summary>
	public BuildPlacer() { 
		canBuild = true; 
		notBuilding = true;
	} 

	/// <summary>
	/// Unity calls this when the mouse is pressed over this object's collider. While canBuild is
	/// false, Update clears the flag before OnGUI runs, so no menu opens during a build.
	/// </summary>
	public void OnMouseDown() {
		buttonReady = true;
	}

	/// <summary>
	/// Handles each path in a fixed order: first the gate, then the start request, then the
	/// countdown. This order lets the countdown run on the same frame that a request starts it.
	/// </summary>
	public void Update() { 
		// Clearing every menu flag here closes all menus as soon as a build is chosen, because the
		// buttons set canBuild false.
		if (canBuild == true) {
		} else {
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
		// Consumes the request so it fires only once, puts stage 1 at the site and begins the
		// countdown.
		if (buildConst == true) {
			canBuild = false;
			buildConst = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildHere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		if (buildHere == true) {
			// The previous value lets each threshold test detect the single frame where the timer
			// steps across it. For example, going from 48.01 to 47.99 triggers the 48 mark exactly
			// once.
			var prevTimer = myTimer;
			// Stops subtracting at zero, so the timer never goes further negative than one frame's
			// step below it.
			if (myTimer > 0) myTimer -= Time.deltaTime;
			// Each stage swap runs once, on the frame whose timer step crosses its mark.
			if (prevTimer > 48 && myTimer <= 48) { 
				construction2.transform.position = position1; 
				construction2.transform.rotation = rotation1; 
				construction1.transform.position = constPos; 
				construction1.transform.rotation = constRot; 
			}
			if (prevTimer > 36 && myTimer <= 36) { 
				construction3.transform.position = position1; 
				construction3.transform.rotation = rotation1; 
				construction2.transform.position = constPos; 
				construction2.transform.rotation = constRot; 
			}
			if (prevTimer > 24 && myTimer <= 24) { 
				construction4.transform.position = position1; 
				construction4.transform.rotation = rotation1; 
				construction3.transform.position = constPos; 
				construction3.transform.rotation = constRot; 
			}
			if (prevTimer > 12 && myTimer <= 12) { 
				construction5.transform.position = position1; 
				construction5.transform.rotation = rotation1; 
				construction4.transform.position = constPos; 
				construction4.transform.rotation = constRot; 
			}
			// The finished building appears once, on the first frame with 1 second or less left. It
			// uses the same position and rotation the scaffold stages used.
			if (myTimer <= 1) {
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				buildNow = (GameObject)Instantiate(building, position1, rotation1);
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			// Clearing buildHere stops the whole branch, so the timer freezes and the completion
			// block above cannot run again on later frames.
			if (myTimer <= 1) {
				buildHere = false;
			}
		}
		// Same start as the plain path, but it leads to the terrain sequence below.
		if (buildTer == true) {
			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		// Shares myTimer and the stage objects with the plain path, and runs the same stage swaps
		// at the same marks.
		if (buildThere == true) {
			var prevTimer = myTimer;
			if (myTimer > 0) myTimer -= Time.deltaTime;
			if (prevTimer > 48 && myTimer <= 48) { 
				construction2.transform.position = position1; 
				construction2.transform.rotation = rotation1; 
				construction1.transform.position = constPos; 
				construction1.transform.rotation = constRot; 
			}
			if (prevTimer > 36 && myTimer <= 36) { 
				construction3.transform.position = position1; 
				construction3.transform.rotation = rotation1; 
				construction2.transform.position = constPos; 
				construction2.transform.rotation = constRot; 
			}
			if (prevTimer > 24 && myTimer <= 24) { 
				construction4.transform.position = position1; 
				construction4.transform.rotation = rotation1; 
				construction3.transform.position = constPos; 
				construction3.transform.rotation = constRot; 
			}
			if (prevTimer > 12 && myTimer <= 12) { 
				construction5.transform.position = position1; 
				construction5.transform.rotation = rotation1; 
				construction4.transform.position = constPos; 
				construction4.transform.rotation = constRot; 
			}
			// On completion, two instances are created: the terrain with rotation2 and the
			// building with rotation1, both at position1.
			if (myTimer <= 1) {
				// If Resources.Load found no prefab at the chosen path, bTerrain or tBuilding is
				// null and Instantiate throws here.
				terrainStill = (GameObject)Instantiate(bTerrain, position1, rotation2);
				terrainBuild = (GameObject)Instantiate(tBuilding, position1, rotation1);
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			if (myTimer <= 1) {
				buildThere = false;
			}
		}
	}
	/// <summary>
	/// Immediate-mode GUI that is redrawn every event. Each panel is drawn only while its flag is
	/// set, and button clicks change those flags for the following frames.
	/// </summary>
	public void OnGUI() { 
		if (buttonReady == true) {
			var groupW = 150;
			var groupH = 310;
			var sW = Screen.width;
			var sH = Screen.height;
			// Integer division centres the group. For example, a 1920 by 1080 screen gives x =
			// (1920 - 150) / 2 = 885 and y = (1080 - 310) / 2 = 385.
			var x = (sW - groupW) / 2;
			var y = (sH - groupH) / 2;
			
			GUI.BeginGroup(new Rect(x, y, groupW, groupH));
			GUI.Box(new Rect(0, 0, groupW, groupH), "Build Something!");
			// Rects inside BeginGroup are relative to the group, so this button sits at the
			// group's top-right corner.
			if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
				buttonReady = false;
			// Loads the prefab and raises the request; Update starts the build and closes the menu
			// on its next run.
			if (GUI.Button(new Rect(10, 30, 120, 30), "Build Exclusive")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Cargo Terminal");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 70, 120, 30), "Build Linked")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
				buildConst = true;
				canBuild = false;
			}
			// Entering a submenu hides the top menu, and the submenu's Back button restores it.
			if (GUI.Button(new Rect(10, 110, 120, 30), "Linked Housing")) {
				showHomes = true;
				buttonReady = false;
			}
			if (GUI.Button(new Rect(10, 150, 120, 30), "Linked Harvesting")) {
				showHarvest= true;
				buttonReady = false;
			}
			if (GUI.Button(new Rect(10, 190, 120, 30), "Linked Processing")) {
				showProcess = true;
				buttonReady = false;
			}
			if (GUI.Button(new Rect(10, 230, 120, 30), "Linked Defense")) {
				showDefense = true;
				buttonReady = false;
			}
			if (GUI.Button(new Rect(10, 270, 120, 30), "Linked Happiness")) {
				showHappy = true;
				buttonReady = false;
			}
			GUI.EndGroup();
		}
		if (showHomes == true) {
			var groupW = 150;
			var groupH = 430;
			var sW = Screen.width;
			var sH = Screen.height;
			var x = (sW - groupW) / 2;
			var y = (sH - groupH) / 2;
			
			GUI.BeginGroup(new Rect(x, y, groupW, groupH));
			GUI.Box(new Rect(0, 0, groupW, groupH), "Linked Housing");
			if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
				showHomes = false;
			if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Cottage")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 5 Cottage")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 House")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 5 House")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 7 House")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 230, 120, 30), "R1 Apartment Bldg")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 270, 120, 30), "R5 Apartment Bldg")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Tenement")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 350, 120, 30), "Rank 3 Tenement")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
				buildConst = true;
				canBuild = false;
			}
			// Back reverses the submenu entry by turning this panel off and the top menu on.
			if (GUI.Button(new Rect(10, 390, 120, 30), "Back")) {
				showHomes = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		if (showHarvest == true) {
			var groupW = 150;
			var groupH = 310;
			var sW = Screen.width;
			var sH = Screen.height;
			var x = (sW - groupW) / 2;
			var y = (sH - groupH) / 2;
			
			GUI.BeginGroup(new Rect(x, y, groupW, groupH));
			GUI.Box(new Rect(0, 0, groupW, groupH), "Linked Rank 1");
			if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
				showHarvest = false;
			if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Farm")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 70, 120, 30), "R1 Fishing Pier")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 110, 120, 30), "R1 Hunting Camp")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 150, 120, 30), "R5 Hunting Camp")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Pasture")) {
				// These two entries fill the terrain pair instead of building and raise buildTer,
				// which routes the build to the terrain path.
				tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
				bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
				buildTer = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Quarry")) {
				tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
				bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
				buildTer = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 270, 120, 30), "Back")) {
				showHarvest = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}

		// The panel is taller at 510 because it holds eleven entries plus Back, spaced 40 pixels
		// apart from y = 30.
		if (showProcess == true) {
			var groupW = 150;
			var groupH = 510;
			var sW = Screen.width;
			var sH = Screen.height;
			var x = (sW - groupW) / 2;
			var y = (sH - groupH) / 2;
			
			GUI.BeginGroup(new Rect(x, y, groupW, groupH));
			GUI.Box(new Rect(0, 0, groupW, groupH), "Linked Rank 1");
			if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
				showProcess = false;
			if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Bakery")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Bank")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Brickmaker")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Butcher Shop")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Grocer")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Jewelcutter")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 270, 120, 30), "Rank 1 Kennel")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Stable")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 350, 120, 30), "Rank 1 Tackhouse")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 390, 120, 30), "Rank 1 Fishery")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 430, 120, 30), "Rank 1 Weaponsmith")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 470, 120, 30), "Back")) {
				showProcess = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		if (showDefense == true) {
			var groupW = 150;
			var groupH = 310;
			var sW = Screen.width;
			var sH = Screen.height;
			var x = (sW - groupW) / 2;
			var y = (sH - groupH) / 2;
			
			GUI.BeginGroup(new Rect(x, y, groupW, groupH));
			GUI.Box(new Rect(0, 0, groupW, groupH), "Linked Rank 1 Defensive");
			if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
				showDefense = false;
			if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Roadblock")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 10 Roadblock")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Floating Docks")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Lighthouse")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Training Grounds")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Watchtower")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 270, 120, 30), "Back")) {
				showDefense = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}

		if (showHappy == true) {
			var groupW = 150;
			var groupH = 150;
			var sW = Screen.width;
			var sH = Screen.height;
			var x = (sW - groupW) / 2;
			var y = (sH - groupH) / 2;
			
			GUI.BeginGroup(new Rect(x, y, groupW, groupH));
			GUI.Box(new Rect(0, 0, groupW, groupH), "Linked Rank 1 Happiness");
			if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
				showHappy = false;
			if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Chapel")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Trading Port")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 110, 120, 30), "Back")) {
				showHappy = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}

		// Both construction paths share this bar, which stays visible until their flag clears at
		// completion.
		if (buildHere == true || buildThere == true) {
			GUI.BeginGroup(new Rect (Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
			GUI.Box(new Rect(0,0,size.x + 30, size.y + 15), "Constructing Building");
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
			// The fill width is proportional to the time left, so the bar drains as construction
			// proceeds. For example, with myTimer at 30 and size.x at 150, the fill is 150 × 30 /
			// 60 = 75 pixels wide.
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * (myTimer / 60), size.y), constBarFull);
			GUI.EndGroup();
		}
	} 

	/// <summary>
	/// Unity calls Awake before the first Update, so these rotations are set before any
	/// construction can use them.
	/// </summary>
	public void Awake() { 
		// Setting eulerAngles on the field replaces the whole rotation, so any value assigned in
		// the Inspector is overwritten.
		rotation1.eulerAngles = new Vector3(0.0f, 270, 0.0f);
		rotation2.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
	}		
} 
