/*
 * Runs one build plot: a click opens an immediate-mode menu, a menu choice picks a prefab, and
 * Update then plays a timed construction sequence before spawning the result. OnMouseDown sets
 * buttonReady, and OnGUI draws the main menu and five category submenus from the show flags. Each
 * build button stores a prefab in building, or in tBuilding and bTerrain, and raises the one-shot
 * buildConst or buildTer trigger. Update consumes that trigger and moves five scaffolds through
 * position1 as myTimer falls past 48, 36, 24, 12 and 1, spawning the prefab at the last mark while
 * OnGUI shows a progress bar.
 */
using UnityEngine;

[System.Serializable]
public class BuildinMapFishOut : MonoBehaviour {
	
	/// <summary>
	/// Set by a click on this object and cleared by the X button, by a submenu choice, or by Update
	/// once canBuild is false; while true, OnGUI draws the main build menu.
	/// </summary>
	public bool buttonReady;
	/// <summary>
	/// Each show flag opens one category submenu in OnGUI. Opening a submenu clears buttonReady and
	/// its Back button sets it again, so the main menu and the submenus replace each other.
	/// </summary>
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess;
	public bool showDefense;
	public bool showHappy;
    /// <summary>
    /// Starts true and is only ever set false in this class. Once any build is chosen, Update hides
    /// all menus on every frame, so this plot offers no second build.
    /// </summary>
    public bool canBuild = true;
    public bool buildHere;
    /// <summary>
    /// One-shot triggers raised by the menu: buildConst starts the single-prefab sequence
    /// (buildHere) and buildTer starts the building-plus-terrain sequence (buildThere). Update
    /// clears each one on the first call that sees it.
    /// </summary>
    public bool buildConst;
    public bool buildTer;
    public bool buildThere;
    /// <summary>
    /// isBuilt, nowBuilding and notBuilding are written at the start and end of a sequence but not
    /// read in this class; nowBuilding and notBuilding are always set to opposite values.
    /// </summary>
    public bool isBuilt;
    public bool nowBuilding;
    public bool notBuilding = true;
    /// <summary>
    /// Five scaffold stages, each placed at position1 in turn and sent back to constPos when the
    /// next one takes over. All five must be assigned, since Update moves each one unconditionally.
    /// </summary>
    public GameObject construction1;
    public GameObject construction2;
    public GameObject construction3;
    public GameObject construction4;
    public GameObject construction5;
    /// <summary>
    /// Prefab chosen by the last single-prefab button and instantiated at the final mark, so it
    /// must be non-null by then; Resources.Load returns null when the path names no asset under a
    /// Resources folder.
    /// </summary>
    public GameObject building;
    public GameObject buildNow;
    private GameObject constDef1;
    private GameObject constDef2;
    private GameObject constDef3;
    private GameObject constDef4;
    private GameObject constDef5;
    /// <summary>
    /// Terrain and building prefabs for the two-piece path; the spawned scene instances end up in
    /// terrainStill and terrainBuild.
    /// </summary>
    public GameObject bTerrain;
    public GameObject tBuilding;
    public GameObject terrainStill;
    public GameObject terrainBuild;
    /// <summary>
    /// Layout of the construction bar in OnGUI: pos offsets the bar inside its group, and size is
    /// its full width and height in pixels.
    /// </summary>
    public Vector2 pos = new Vector2(20,10);
    public Vector2 size = new Vector2(150,30);
    public Texture2D constBarEmpty;
    public Texture2D constBarFull;
    public object dConst1;
    public GameObject baseLot;
    /// <summary>
    /// Seconds of construction left. It counts down only while a sequence runs and is never reset
    /// here, and the bar divides it by 60 to get its fill fraction.
    /// </summary>
    public float myTimer = 60.0f;
    /// <summary>
    /// position1 and rotation1 give the pose at which the active scaffold and the finished prefab
    /// appear; constPos and constRot give where scaffolds are parked when not in use.
    /// </summary>
    public Vector3 position1;
    public Quaternion rotation1;
    public Vector3 constPos;
    public Quaternion constRot;
    /// <summary>
    /// Used only for the terrain piece, so that piece spawns unrotated in world space even when
    /// rotation1 turns the building.
    /// </summary>
    public Quaternion rotation2 = Quaternion.identity;
    
    /// <summary>
    /// Unity calls this when the object's collider is clicked. It only opens the main menu, and if
    /// canBuild is already false, Update clears the flag again in the same frame before OnGUI
    /// draws.
    /// </summary>
    public void OnMouseDown  () {
    	buttonReady = true;
    }
    
    public void Update () {
    
    	// The empty branch keeps everything open while building is allowed; the else branch runs
    	// on every frame after a build is chosen.
    	if (canBuild){
    	} else{
    	buttonReady=false;
    	showHomes=false;
    	showHarvest=false;
    	showProcess=false;
    	showDefense=false;
    	showHappy=false;
    	}
    	
    	// Consumes the trigger once: the first scaffold goes to the plot pose, and buildHere keeps
    	// the countdown running on later frames. Both blocks sit in the same Update call, so the
    	// first step is taken this frame.
    	if(buildConst){
    	canBuild=false;
    	buildConst=false;
    	construction1.transform.position = position1;
    	construction1.transform.rotation = rotation1;
    	buildHere=true;
    	nowBuilding=true;
    	notBuilding=false;
    }
    
	if(buildHere){
		// Keeping the pre-step value lets a long frame cross several marks at once. Stepping from
		// 48.5 to 35.9 runs both the 48 and 36 blocks in order, leaving construction3 at the plot
		// with stages 1 and 2 parked.
		float prevTimer = myTimer;
		// Stepping stops once the timer reaches zero, though the sequence itself ends earlier,
		// when the timer passes 1.
		if (!(myTimer <= 0)){myTimer -= Time.deltaTime;}
		// True only on the frame where the timer passes 48. Each stage block runs once, on the
		// frame whose step crosses its mark. Stage 2
		// replaces stage 1 at position1, and stage 1 goes back to constPos.
		if (prevTimer > 48 && !( myTimer > 48)) {
		construction2.transform.position = position1;
    	construction2.transform.rotation = rotation1;
    	construction1.transform.position = constPos;
    	construction1.transform.rotation = constRot;
		}//48
		
		if (prevTimer > 36 && !( myTimer > 36)) {
		construction3.transform.position = position1;
    	construction3.transform.rotation = rotation1;
    	construction2.transform.position = constPos;
    	construction2.transform.rotation = constRot;
		}//36
		
		if (prevTimer > 24 && !( myTimer > 24)) {
		construction4.transform.position = position1;
    	construction4.transform.rotation = rotation1;
    	construction3.transform.position = constPos;
    	construction3.transform.rotation = constRot;
		}//24
		
		if (prevTimer > 12 && !( myTimer > 12)) {
		construction5.transform.position = position1;
    	construction5.transform.rotation = rotation1;
    	construction4.transform.position = constPos;
    	construction4.transform.rotation = constRot;
		}//12
		
		// Final band: the last scaffold is parked and the chosen prefab is spawned at the plot's
		// pose. Instantiate runs once, on the frame where the timer passes 1.
		if (prevTimer > 1 && !( myTimer > 1)) {
		construction5.transform.position = constPos;
    	construction5.transform.rotation = constRot;
		buildNow=(GameObject)Instantiate(building,position1, rotation1);
		isBuilt=true;
		nowBuilding=false;
		notBuilding=true;
		}//1
		
		// Ends the sequence on the same frame as the final spawn, which also hides the progress
		// bar. If myTimer starts at 1 or less, no mark is crossed, nothing is spawned and
		// buildHere clears on its first frame.
		if (!(myTimer > 1)){
			buildHere=false;
			}
	}
	
// Same start as the buildConst block, but for the two-piece build that uses bTerrain and
// tBuilding.
if(buildTer){
    	canBuild=false;
    	buildTer=false;
    	construction1.transform.position = position1;
    	construction1.transform.rotation = rotation1;
    	buildThere=true;
    	nowBuilding=true;
    	notBuilding=false;
    }
    
    // Same countdown and stage swaps as the buildHere block, sharing myTimer; only the work at the
    // final mark differs.
    if(buildThere){
    float prevTimer = myTimer;
    if (!(myTimer <= 0)){myTimer -= Time.deltaTime;}
		if (prevTimer > 48 && !( myTimer > 48)) {
		construction2.transform.position = position1;
    	construction2.transform.rotation = rotation1;
    	construction1.transform.position = constPos;
    	construction1.transform.rotation = constRot;
		}//48
		
		if (prevTimer > 36 && !( myTimer > 36)) {
		construction3.transform.position = position1;
    	construction3.transform.rotation = rotation1;
    	construction2.transform.position = constPos;
    	construction2.transform.rotation = constRot;
		}//36
		
		if (prevTimer > 24 && !( myTimer > 24)) {
		construction4.transform.position = position1;
    	construction4.transform.rotation = rotation1;
    	construction3.transform.position = constPos;
    	construction3.transform.rotation = constRot;
		}//24
		
		if (prevTimer > 12 && !( myTimer > 12)) {
		construction5.transform.position = position1;
    	construction5.transform.rotation = rotation1;
    	construction4.transform.position = constPos;
    	construction4.transform.rotation = constRot;
		}//12
		
		if (prevTimer > 1 && !( myTimer > 1)) {
		// Both pieces land at position1. The terrain uses rotation2 while the building follows the
		// plot's rotation1.
		terrainStill=(GameObject)Instantiate(bTerrain,position1, rotation2);
		terrainBuild=(GameObject)Instantiate(tBuilding,position1,rotation1);
		construction5.transform.position = constPos;
    	construction5.transform.rotation = constRot;
		isBuilt=true;
		nowBuilding=false;
		notBuilding=true;
		}//1
		
		if (!(myTimer > 1)){
			buildThere=false;
			}
	}
    	
    }
    
    public void OnGUI () {
    // Main menu, centred by integer division: on a 1920 by 1080 screen, x = (1920 - 150) / 2 = 885
    // and y = (1080 - 310) / 2 = 385.
    if (buttonReady){
    int w = 150;
    int h = 310;
    int x = (Screen.width - w) / 2;
    int y = (Screen.height - h) / 2;
		GUI.BeginGroup(new Rect(x, y, w, h));
		GUI.Box(new Rect(0, 0, w, h), "Build Something!");
		// X only closes the panel; the plot can reopen it with another click while canBuild is
		// still true.
		if (GUI.Button(new Rect(125, 10,20,20), "X")) {
				buttonReady = false;
			}
		// Build buttons pick the prefab and raise buildConst. They leave buttonReady set, and the
		// next Update hides the menu because canBuild is now false.
		if (GUI.Button(new Rect(10, 30, 120, 30), "Build Exclusive")) {
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Marina");
			buildConst = true;
			canBuild=false;
			}
		if (GUI.Button(new Rect(10, 70, 120, 30), "Build Linked")) {
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
			buildConst = true;
			canBuild = false;
			}
		// Category buttons swap the main menu for a submenu. The submenu's own block further down
		// tests its flag later in this same OnGUI pass, so it can draw right away.
		if (GUI.Button(new Rect(10,110,120,30), "Linked Housing")){
			showHomes=true;
			buttonReady= false;
			}
		if (GUI.Button(new Rect(10,150,120,30), "Linked Harvesting")){
			showHarvest=true;
			buttonReady= false;
			}
		if (GUI.Button(new Rect(10,190,120,30), "Linked Processing")){
			showProcess=true;
			buttonReady= false;
			}
		if (GUI.Button(new Rect(10,230,120,30), "Linked Defense")){
			showDefense=true;
			buttonReady=false;
			}
		if (GUI.Button(new Rect(10,270,120,30), "Linked Happiness")){
			showHappy=true;
			buttonReady=false;
			}
		GUI.EndGroup();
		}//end build buttons
		
		// Each submenu is a centred panel like the main menu, sized to its 40-pixel button rows.
		// Back reopens the main menu; X closes the panel, and since buttonReady is already false,
		// no menu remains.
		if (showHomes){
		int w1 = 150;
    	int h1 = 430;
    	int x1 = (Screen.width - w1) / 2;
    	int y1 = (Screen.height - h1) / 2;
		GUI.BeginGroup(new Rect(x1, y1, w1, h1));
		GUI.Box(new Rect(0, 0, w1, h1), "Linked Housing");
		if (GUI.Button(new Rect(125, 10,20,20), "X")) {
				showHomes = false;
			}
		if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Cottage")) {
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
			buildConst = true;
			canBuild = false;
			}
		if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 5 Cottage")) {
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
			buildConst = true;
			canBuild=false;
			}
		if (GUI.Button(new Rect(10,110,120,30), "Rank 1 House")){
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
			buildConst = true;
			canBuild=false;
			}
		if (GUI.Button(new Rect(10,150,120,30), "Rank 5 House")){
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
			buildConst = true;
			canBuild=false;
			}
		if (GUI.Button(new Rect(10,190,120,30), "Rank 7 House")){
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
			buildConst = true;
			canBuild=false;
			}
		if (GUI.Button(new Rect(10,230,120,30), "R1 Apartment Bldg")){
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
			buildConst = true;
			canBuild=false;
			}
		if (GUI.Button(new Rect(10,270,120,30), "R5 Apartment Bldg")){
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
			buildConst = true;
			canBuild=false;
			}
		if (GUI.Button(new Rect(10,310,120,30), "Rank 1 Tenement")){
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
			buildConst = true;
			canBuild=false;
			}
		if (GUI.Button(new Rect(10,350,120,30), "Rank 3 Tenement")){
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
			buildConst = true;
			canBuild=false;
			}
		if (GUI.Button(new Rect(10,390,120,30), "Back")){
			showHomes=false;
			buttonReady=true;
			}
		GUI.EndGroup();
		}//end housing build buttons
		
		
		if (showHarvest){
		int w2 = 150;
    	int h2 = 310;
    	int x2 = (Screen.width - w2) / 2;
    	int y2 = (Screen.height - h2) / 2;
		GUI.BeginGroup(new Rect(x2, y2, w2, h2));
		GUI.Box(new Rect(0, 0, w2, h2), "Linked Rank 1");
		if (GUI.Button(new Rect(125, 10,20,20), "X")) {
				showHarvest = false;
			}
		if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Farm")) {
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
			buildConst = true;
			canBuild = false;
			}
		if (GUI.Button(new Rect(10, 70, 120, 30), "R1 Fishing Pier")) {
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
			buildConst = true;
			canBuild=false;
			}
		if (GUI.Button(new Rect(10,110,120,30), "R1 Hunting Camp")){
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
			buildConst = true;
			canBuild=false;
			}
		if (GUI.Button(new Rect(10,150,120,30), "R5 Hunting Camp")){
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
			buildConst = true;
			canBuild=false;
			}
		// Pasture and Quarry take the two-piece path: they load tBuilding and bTerrain and raise
		// buildTer, so buildThere runs instead of buildHere.
		if (GUI.Button(new Rect(10,190,120,30), "Rank 1 Pasture")){
			tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
			bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
			buildTer = true;
			canBuild=false;
			}
		if (GUI.Button(new Rect(10,230,120,30), "Rank 1 Quarry")){
			tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
			bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
			buildTer = true;
			canBuild=false;
			}
			
		if (GUI.Button(new Rect(10,270,120,30), "Back")){
			showHarvest=false;
			buttonReady=true;
			}
		GUI.EndGroup();
		}//end harvesting buttons
		
		if (showProcess){
		int w3 = 150;
    	int h3 = 510;
    	int x3 = (Screen.width - w3) / 2;
    	int y3 = (Screen.height - h3) / 2;
		GUI.BeginGroup(new Rect(x3, y3, w3, h3));
		GUI.Box(new Rect(0, 0, w3, h3), "Linked Rank 1");
		if (GUI.Button(new Rect(125, 10,20,20), "X")) {
				showProcess = false;
			}
		if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Bakery")) {
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
			buildConst = true;
			canBuild = false;
			}
		if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Bank")) {
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
			buildConst = true;
			canBuild=false;
			}
		if (GUI.Button(new Rect(10,110,120,30), "Rank 1 Brickmaker")){
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
			buildConst = true;
			canBuild=false;
			}
		if (GUI.Button(new Rect(10,150,120,30), "Rank 1 Butcher Shop")){
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
			buildConst = true;
			canBuild=false;
			}
		if (GUI.Button(new Rect(10,190,120,30), "Rank 1 Grocer")){
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
			buildConst = true;
			canBuild=false;
			}
		if (GUI.Button(new Rect(10,230,120,30), "Rank 1 Jewelcutter")){
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
			buildConst = true;
			canBuild=false;
			}
		if (GUI.Button(new Rect(10,270,120,30), "Rank 1 Kennel")){
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
			buildConst = true;
			canBuild=false;
			}
		if (GUI.Button(new Rect(10,310,120,30), "Rank 1 Stable")){
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
			buildConst = true;
			canBuild=false;
			}
		if (GUI.Button(new Rect(10,350,120,30), "Rank 1 Tackhouse")){
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
			buildConst = true;
			canBuild=false;
			}	
		if (GUI.Button(new Rect(10,390,120,30), "Rank 1 Fishery")){
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
			buildConst = true;
			canBuild=false;
			}
		
		if (GUI.Button(new Rect(10,430,120,30), "Rank 1 Weaponsmith")){
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
			buildConst = true;
			canBuild=false;
			}			
		
		if (GUI.Button(new Rect(10,470,120,30), "Back")){
			showProcess=false;
			buttonReady=true;
			}
		GUI.EndGroup();
		}//end processing buttons
		
		if (showDefense){
		int w4 = 150;
    	int h4 = 310;
    	int x4 = (Screen.width - w4) / 2;
    	int y4 = (Screen.height - h4) / 2;
		GUI.BeginGroup(new Rect(x4, y4, w4, h4));
		GUI.Box(new Rect(0, 0, w4, h4), "Linked Rank 1 Defensive");
		if (GUI.Button(new Rect(125, 10,20,20), "X")) {
				showDefense = false;
			}
		if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Roadblock")) {
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
			buildConst = true;
			canBuild = false;
			}
		if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 10 Roadblock")) {
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
			buildConst = true;
			canBuild=false;
			}
		if (GUI.Button(new Rect(10,110,120,30), "Rank 1 Floating Docks")){
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
			buildConst = true;
			canBuild=false;
			}
		if (GUI.Button(new Rect(10,150,120,30), "Rank 1 Lighthouse")){
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
			buildConst = true;
			canBuild=false;
			}
		if (GUI.Button(new Rect(10,190,120,30), "Rank 1 Training Grounds")){
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
			buildConst = true;
			canBuild=false;
			}
		if (GUI.Button(new Rect(10,230,120,30), "Rank 1 Watchtower")){
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
			buildConst = true;
			canBuild=false;
			}
			
		if (GUI.Button(new Rect(10,270,120,30), "Back")){
			showDefense=false;
			buttonReady=true;
			}
		GUI.EndGroup();
		}//end DEFENSE buttons
		
		if (showHappy){
		int w5 = 150;
    	int h5 = 150;
    	int x5 = (Screen.width - w5) / 2;
    	int y5 = (Screen.height - h5) / 2;
		GUI.BeginGroup(new Rect(x5, y5, w5, h5));
		GUI.Box(new Rect(0, 0, w5, h5), "Linked Rank 1 Happiness");
		if (GUI.Button(new Rect(125, 10,20,20), "X")) {
				showHappy = false;
			}
		if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Chapel")) {
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
			buildConst = true;
			canBuild = false;
			}
		if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Trading Port")) {
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
			buildConst = true;
			canBuild=false;
			}
			
		if (GUI.Button(new Rect(10,110,120,30), "Back")){
			showHappy=false;
			buttonReady=true;
			}
		GUI.EndGroup();
		}//end HAPPY buttons
		
		// The bar group sits near the top-right corner; with the default pos and size, it starts
		// at x = Screen.width - 165, y = 120, and measures 180 by 45.
		if (buildHere || buildThere) {
			GUI.BeginGroup(new Rect(Screen.width - size.x -15, (pos.y + 110), size.x +30, size.y +15));
			GUI.Box(new Rect(0,0, size.x +30, size.y + 15),"Constructing Building");
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
			// The filled part shrinks with the time left: at myTimer 30, it is 150 * 30 / 60 = 75
			// pixels wide over the 150-pixel empty texture.
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x*(myTimer/60), size.y), constBarFull);
			GUI.EndGroup();
	}

	}
	
	/// <summary>
	/// Awake runs when the object loads. rotation2 already
	/// starts as identity.
	/// </summary>
	public void Awake() {
		// Overrides any serialized value of rotation2 with zero Euler angles before the first
		// Update, so the terrain piece always spawns with identity rotation.
		rotation2.eulerAngles = new Vector3(0,0,0);
	}
}
