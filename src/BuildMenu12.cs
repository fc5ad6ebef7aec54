/*
When a player clicks a district, it will active a menu for building / linking main goup structures.
*/

using UnityEngine;

/// <summary>
/// Click-driven build menu: OnMouseDown opens the main menu, OnGUI draws whichever menu flags are
/// set and records the chosen prefab, and Update turns that choice into a construction frame that
/// is swapped for the building once myTimer runs out.
/// </summary>
public class BuildMenu12 : MonoBehaviour {
/// <summary>
/// Shows the main menu; set by a click, and cleared by X, by opening a submenu, or by Update once
/// canBuild is false.
/// </summary>
public bool buttonReady;
/// <summary>
/// Each show flag draws one submenu in OnGUI; a submenu's Back button clears its flag and sets
/// buttonReady again.
/// </summary>
public bool showHomes;
public bool showHarvest;
public bool showProcess;
public bool showDefense;
public bool showHappy;

/// <summary>
/// Gate for the menus: on every frame where it is false, Update clears buttonReady and all show
/// flags. Choosing any building sets it false, and nothing in this class sets it true again, so
/// later clicks are cancelled by the next Update.
/// </summary>
public bool canBuild = true;
/// <summary>
/// True while the construction timer runs; Update sets it right after the frame is spawned.
/// </summary>
public bool buildHere;
/// <summary>
/// One-frame request from OnGUI to spawn the frame; Update clears it first, so a single choice
/// spawns exactly one frame.
/// </summary>
public bool buildConst;
public bool buildTer;

public bool buildThere;

/// <summary>
/// Construction frame prefab, loaded from Resources each time a build starts.
/// </summary>
public GameObject construction;
/// <summary>
/// Prefab picked in OnGUI and instantiated by Update when the timer ends; every build button sets
/// it before raising buildConst.
/// </summary>
public GameObject building;
/// <summary>
/// Instance of building spawned at the end of the timer.
/// </summary>
public GameObject buildNow;
/// <summary>
/// Spawned frame instance, destroyed when the timer ends.
/// </summary>
public GameObject constDef;
public GameObject bTerrain;
public GameObject tBuilding;
public GameObject terrainStill;
public GameObject terrainBuild;
public GameObject baseLot;
	
	/// <summary>
	/// Construction time in seconds, counted down by Time.deltaTime; at a steady 50 fps each frame
	/// subtracts 0.02, so 5.0 lasts 250 frames. It is not reset after a build.
	/// </summary>
	public float myTimer = 5.0f;
	
	/// <summary>
	/// Spawn point for both the frame and the building; not assigned in this class, so it comes
	/// from the Inspector or stays at (0,0,0).
	/// </summary>
	public Vector3 position1;
    /// <summary>
    /// Both spawns use rotation1; Awake overwrites both of these values.
    /// </summary>
    public Quaternion rotation1 = Quaternion.identity;
    public Quaternion rotation2 = Quaternion.identity;
	
	/// <summary>
	/// Unity only sends this when the object has a collider to be clicked.
	/// </summary>
	void OnMouseDown () {
	buttonReady = true;	
	}
	
	void Update () {
	
		if(canBuild == true)
			{
			}
		else
			{
			// Runs on every frame while canBuild is false, so a build choice made in OnGUI closes
			// every menu on the following Update, before the frame is spawned further down in that
			// same pass.
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
			}
	
		// Spawn stage: the frame is created once and the timer stage starts in this same Update;
		// the prefab must exist at Prefabs/Construction Frame under a Resources folder.
		if(buildConst == true)
			{
			buildConst = false;
			construction = Resources.Load("Prefabs/Construction Frame", typeof(GameObject)) as GameObject;
			constDef = (GameObject)Instantiate(construction, position1, rotation1);
			buildHere = true;
			}
		
		if(buildHere == true)
			{
			// Counts down only while positive, so the timer ends at or slightly below zero; for
			// example, 0.01 left with a 0.0167 s frame gives -0.0067.
			if(myTimer > 0)
			myTimer -= Time.deltaTime;
			
			
			// Once the timer is at or below zero the building is spawned, and the check below ends
			// the stage on the same frame.
			if(myTimer <= 0)
			{
			// The frame is removed in the same step that places the building at the same position
			// and rotation.
			Destroy(constDef);
			buildNow = (GameObject)Instantiate(building, position1, rotation1);
			}
			
			if(myTimer <= 0)
			{
			buildHere = false;
			}
			}
	}
	
	/// <summary>
	/// OnGUI can run several times per frame, but GUI.Button returns true only for the event where
	/// the click lands, so each branch changes its flags once per click.
	/// </summary>
	void OnGUI() {
	
		if(buttonReady == true) {
			// The group is centred by integer division; on a 1920x1080 screen this 150x310 menu
			// gets left 885 and top 385. Menu height is 40 per button plus 30, so seven buttons
			// give 310.
			int groupWidth	= 150;
			int groupHeight	= 310;
			int screenWidth	= Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - groupWidth) / 2; 
			int top = (screenHeight - groupHeight) / 2;
			// Rectangles inside the group are relative to its top-left corner; buttons are 30 px
			// tall, 40 px apart, starting at y 30 below the title.
			GUI.BeginGroup (new Rect (left, top, groupWidth, groupHeight));
			GUI.Box(new Rect(0,0,groupWidth,groupHeight), "Build Something!");
			// X only hides this menu and leaves the build flags untouched.
			if(GUI.Button(new Rect(125,10,20,20), "X")) {
				buttonReady = false;
			}
			// Each build button sets building, raises buildConst and closes every menu by clearing
			// canBuild; the next Update reads all three.
			if(GUI.Button(new Rect(10,30,120,30), "Build Exclusive")) {
				building = Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Villa", typeof(GameObject)) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,70,120,30), "Build Linked")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 1 House", typeof(GameObject)) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			// Hides the main menu and opens its submenu; the submenu's Back button reverses this.
			if(GUI.Button(new Rect(10,110,120,30), "Linked Homes")) {
				showHomes = true;
				buttonReady = false;
			}
			if(GUI.Button(new Rect(10,150,120,30), "Linked Harvesting")) {
				showHarvest = true;
				buttonReady = false;
			}
			if(GUI.Button(new Rect(10,190,120,30), "Linked Processing")) {
			showProcess = true;
			buttonReady = false;
			}
			if(GUI.Button(new Rect(10,230,120,30), "Linked Defense")) {
				showDefense = true;
				buttonReady = false;
			}
			if(GUI.Button(new Rect(10,270,120,30), "Linked Happiness")) {
				showHappy = true;
				buttonReady = false;
			}
			GUI.EndGroup ();
		}
		
		if(showHomes == true) {
			// Same centring as the main menu with a taller group: eight build buttons plus Back
			// give 40*9+30 = 390.
			int groupWidth	= 150;
			int groupHeight	= 390;
			int screenWidth	= Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - groupWidth) / 2; 
			int top = (screenHeight - groupHeight) / 2;
			GUI.BeginGroup (new Rect (left, top, groupWidth, groupHeight));
			GUI.Box(new Rect(0,0,groupWidth,groupHeight), "Linked Homes");
			if(GUI.Button(new Rect(125,10,20,20), "X")) {
				showHomes = false;
			}
			if(GUI.Button(new Rect(10,30,120,30), "Rank 1 Cottage")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 1 Cottage", typeof(GameObject)) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,70,120,30), "Rank 5 Cottage")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 5 Cottage", typeof(GameObject)) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,110,120,30), "Rank 5 House")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 5 House", typeof(GameObject)) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,150,120,30), "Rank 7 House")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 7 House", typeof(GameObject)) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,190,120,30), "R1 Apartment Bldg")) {
				// Resources paths must match the asset name exactly, including the period in this
				// one.
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 1 Apartment Bldg.", typeof(GameObject)) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,230,120,30), "R5 Apartment Bldg")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 5 Apartment Bldg.", typeof(GameObject)) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,270,120,30), "Rank 1 Tenement")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 1 Tenement", typeof(GameObject)) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,310,120,30), "Rank 3 Tenement")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 3 Tenement", typeof(GameObject)) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			// Back returns to the main menu by restoring buttonReady.
			if(GUI.Button(new Rect(10,350,120,30), "Back")) {
				showHomes = false;
				buttonReady = true;
			}
			GUI.EndGroup ();
		}
		
		if(showHarvest == true) {
			int groupWidth	= 150;
			// Five buildings plus Back give 40*6+30 = 270.
			int groupHeight	= 270;
			int screenWidth	= Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - groupWidth) / 2; 
			int top = (screenHeight - groupHeight) / 2;
			GUI.BeginGroup (new Rect (left, top, groupWidth, groupHeight));
			GUI.Box(new Rect(0,0,groupWidth,groupHeight), "Linked Harvesting");
			if(GUI.Button(new Rect(125,10,20,20), "X")) {
				showHarvest = false;
			}
			if(GUI.Button(new Rect(10,30,120,30), "Rank 1 Farm")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Farm", typeof(GameObject)) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,70,120,30), "R1 Hunting Camp")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Hunting Camp", typeof(GameObject)) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,110,120,30), "R5 Hunting Camp")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 5 Hunting Camp", typeof(GameObject)) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,150,120,30), "R1 Fishing Pier")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Fishing Pier", typeof(GameObject)) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,190,120,30), "Rank 1 Pasture")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Pasture", typeof(GameObject)) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,230,120,30), "Back")) {
				showHarvest = false;
				buttonReady = true;
			}
			GUI.EndGroup ();
		}
		
		if(showProcess == true) {
			int groupWidth	= 150;
			// Five buildings plus Back give 40*6+30 = 270.
			int groupHeight	= 270;
			int screenWidth	= Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - groupWidth) / 2; 
			int top = (screenHeight - groupHeight) / 2;
			GUI.BeginGroup (new Rect (left, top, groupWidth, groupHeight));
			GUI.Box(new Rect(0,0,groupWidth,groupHeight), "Linked Processing");
			if(GUI.Button(new Rect(125,10,20,20), "X")) {
				showProcess = false;
			}
			if(GUI.Button(new Rect(10,30,120,30), "Rank 1 Bank")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Bank", typeof(GameObject)) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,70,120,30), "Rank 5 Bakery")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Bakery", typeof(GameObject)) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,110,120,30), "Rank 5 Brickmaker")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Brickmaker", typeof(GameObject)) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,150,120,30), "Rank 5 Kennel")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Kennel", typeof(GameObject)) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,190,120,30), "Rank 5 Stables")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Stables", typeof(GameObject)) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,230,120,30), "Back")) {
				showProcess = false;
				buttonReady = true;
			}
			GUI.EndGroup ();
		}
		
		if(showDefense == true) {
			int groupWidth	= 150;
			// Two buildings plus Back give 40*3+30 = 150.
			int groupHeight	= 150;
			int screenWidth	= Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - groupWidth) / 2; 
			int top = (screenHeight - groupHeight) / 2;
			GUI.BeginGroup (new Rect (left, top, groupWidth, groupHeight));
			GUI.Box(new Rect(0,0,groupWidth,groupHeight), "Linked Defensive");
			if(GUI.Button(new Rect(125,10,20,20), "X")) {
				showDefense = false;
			}
			if(GUI.Button(new Rect(10,30,120,30), "Rank 1 Roadblock")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Defense/Rank 1 Roadblock", typeof(GameObject)) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,70,120,30), "Rank 10 Roadblock")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Defense/Rank 10 Roadblock", typeof(GameObject)) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,110,120,30), "Back")) {
				showDefense = false;
				buttonReady = true;
			}
			GUI.EndGroup ();
		}
		
		if(showHappy == true) {
			int groupWidth	= 150;
			// One building plus Back gives 40*2+30 = 110.
			int groupHeight	= 110;
			int screenWidth	= Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - groupWidth) / 2; 
			int top = (screenHeight - groupHeight) / 2;
			GUI.BeginGroup (new Rect (left, top, groupWidth, groupHeight));
			GUI.Box(new Rect(0,0,groupWidth,groupHeight), "Linked Happiness");
			if(GUI.Button(new Rect(125,10,20,20), "X")) {
				showHappy = false;
			}
			if(GUI.Button(new Rect(10,30,120,30), "Rank 1 Church")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Happy/Rank 1 Church", typeof(GameObject)) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,70,120,30), "Back")) {
				showHappy = false;
				buttonReady = true;
			}
			GUI.EndGroup ();
		}
		
		
		}
    
	/// <summary>
	/// Awake runs when the object loads, before Start, and sets these rotations.
	/// </summary>
	void Awake () {
        // rotation1 is a field, so setting eulerAngles changes it in place; the 315 degree turn
        // about Y applies to every frame and building this class spawns.
        rotation1.eulerAngles = new Vector3( 0, 315, 0 );
        rotation2.eulerAngles = new Vector3( 0, 0, 0 );
    }
	
}
