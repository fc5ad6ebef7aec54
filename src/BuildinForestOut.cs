/*
 * Lets the player click this object to open a centered build menu, pick a building, and watch a
 * timed construction sequence before the finished object appears. OnMouseDown raises the menu
 * flag. OnGUI draws whichever menus are flagged, and a choice loads a prefab from Resources and
 * raises buildConst or buildTer. Update picks up that request, moves the first scaffold model into
 * place, and counts myTimer down, swapping scaffold stages at fixed marks and spawning the result
 * when the timer crosses 1. The three Unity callbacks share all their state through the public
 * bool fields, which work as a small state machine.
 */
using UnityEngine;

public class BuildinForestOut : MonoBehaviour {

	/// <summary>
	/// buttonReady shows the main menu and each show flag shows one submenu. A submenu button
	/// clears buttonReady as it raises its own flag, and each Back button does the reverse, so
	/// normally only one panel is open.
	/// </summary>
	public bool buttonReady = false;
	public bool showHomes = false;
	public bool showHarvest = false;
	public bool showProcess = false;
	public bool showDefense = false;
	public bool showHappy = false;
	
	/// <summary>
	/// Once this is false, every Update clears all menu flags, and that is how picking a building
	/// closes the menus. Within this class it is only ever set to false.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// buildConst and buildTer are one-frame requests raised by OnGUI and consumed by Update.
	/// buildHere and buildThere mark the running countdown for the plain and terrain paths. isBuilt
	/// turns true when the finished object is spawned.
	/// </summary>
	public bool buildHere = false;
	public bool buildConst = false;
	public bool buildTer = false;
	public bool buildThere = false;
	public bool isBuilt = false;
	
	/// <summary>
	/// These two are always set together as opposites: when a build starts and again when its
	/// object is spawned.
	/// </summary>
	public bool nowBuilding = false;
	public bool notBuilding = true;
	
	/// <summary>
	/// The five scaffold stages are existing scene objects reused by both build paths. They are
	/// moved between position1 and constPos rather than instantiated.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	/// <summary>
	/// building holds the prefab chosen in the menu, and buildNow holds the instance that Update
	/// creates from it.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	private GameObject constDef1;
	private GameObject constDef2;
	private GameObject constDef3;
	private GameObject constDef4;
	private GameObject constDef5;
	/// <summary>
	/// The terrain path uses the prefabs bTerrain and tBuilding, and stores their spawned instances
	/// in terrainStill and terrainBuild.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;
	/// <summary>
	/// Progress bar layout in pixels: pos offsets the bars inside their box, and pos.y also shifts
	/// the box down the screen.
	/// </summary>
	public Vector2 pos = new Vector2 (20, 10);
	public Vector2 size = new Vector2 (150, 30);
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	public object dConst1;
	
	public GameObject baseLot;
	
	/// <summary>
	/// Seconds remaining in the build. The countdown blocks in Update decrement it only while a
	/// build is active, and the progress bar reads it as a fraction of 60.
	/// </summary>
	public float myTimer = 60.0f;
	
	/// <summary>
	/// position1 and rotation1 are the pose where the current scaffold stage and the finished
	/// object appear. constPos and constRot are where finished stages are parked.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1;
	public Vector3 constPos;
	public Quaternion constRot;
	/// <summary>
	/// Terrain ground is spawned with this rotation, so the ground stays unrotated while the
	/// structure follows rotation1.
	/// </summary>
	public Quaternion rotation2 = Quaternion.identity;
	
	/// <summary>
	/// Unity calls this only when the GameObject has a Collider that receives the click.
	/// </summary>
	void OnMouseDown () {
		buttonReady = true;
    }
	
	void Update () {
		// OnGUI button handlers set canBuild false, so the next Update reaches this block and
		// closes every open menu. Because input events run before Update, a later click's
		// buttonReady is cleared here before OnGUI can draw it.
		if(canBuild == false){
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
		
		// Consumes the one-shot request, shows stage one at the build pose and starts the
		// countdown. The buildHere block below then runs in this same frame, so the timer takes
		// its first step immediately.
		if (buildConst == true){ // use for Exclusive + Linked
			canBuild = false;
			buildConst = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			
			buildHere = true;
			
			
			nowBuilding = true;
			notBuilding = false;
		}
		if (buildHere == true){
			// The step is skipped once the timer is at or below zero, but one step can still
			// overshoot. For example, 0.01 minus a deltaTime of 0.02 leaves -0.01.
			float prevTimer = this.myTimer;
			if (this.myTimer <= 0.0f){} else { this.myTimer -= Time.deltaTime; }
			
			// A stage swap happens only on the frame whose timer step crosses the mark, so each
			// swap happens exactly once at any frame rate. The marks at 48, 36, 24 and 12 split the
			// 60-second build into five 12-second stages.
			if(prevTimer > 48 & this.myTimer <= 48){
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			if(prevTimer > 36 & this.myTimer <= 36){
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if(prevTimer > 24 & this.myTimer <= 24){
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if(prevTimer > 12 & this.myTimer <= 12){
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			// At the last mark, stage five is parked and the finished prefab is spawned at the
			// build pose. Starting from 60, this happens after 59 seconds of play time.
			if(prevTimer > 1 & this.myTimer <= 1){
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				
				// building must hold a prefab that Resources.Load found. A path that names no
				// asset leaves it null.
				buildNow = Instantiate(building, position1, rotation1) as GameObject;
				
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			// Ends the countdown in the frame the object appears, so the timer rests just under 1
			// and the progress bar stops drawing.
			if(this.myTimer <= 1){ buildHere = false; }
		}
		
		// Mirrors the request above but starts buildThere. It shares the same scaffold objects,
		// pose fields and myTimer with the plain path.
		if(buildTer == true){ // Use for Terrain
			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			
			buildThere = true;
			
			
			nowBuilding = true;
			notBuilding = false;
		}
		if (buildThere == true){
			float prevTimer = this.myTimer;
			if (this.myTimer <= 0.0f){} else { this.myTimer -= Time.deltaTime; }
			
			// Same stage marks and swaps as the plain path.
			if(prevTimer > 48 & this.myTimer <= 48){
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			if(prevTimer > 36 & this.myTimer <= 36){
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if(prevTimer > 24 & this.myTimer <= 24){
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if(prevTimer > 12 & this.myTimer <= 12){
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			if(prevTimer > 1 & this.myTimer <= 1){
				// Two objects are spawned: the ground piece with rotation2 and the structure with
				// rotation1. This lets the structure turn with the lot while the ground keeps no
				// rotation.
				terrainStill = Instantiate(bTerrain, position1, rotation2) as GameObject;
				terrainBuild = Instantiate(tBuilding, position1, rotation1) as GameObject;
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			if(this.myTimer <= 1){ buildThere = false; }
		}
		//! Just some cleanup!
		if(this.myTimer <= 1){ buildHere = false; buildThere = false;}
	}
	
	/// <summary>
	/// Each panel below is drawn independently from its own flag. A GUI.Button returns true only
	/// during the event in which it is clicked, even though OnGUI can run several times per frame.
	/// </summary>
	void OnGUI () {
		if(buttonReady == true) {
			int w = 150;
			int h = 310;
			
			int screenWidth = Screen.width;
			
			int screenHeight = Screen.height;
			
			// Integer division centers the panel. On a 1024x768 screen the main menu gets left =
			// (1024 - 150) / 2 = 437 and top = (768 - 310) / 2 = 229. Button rects inside
			// BeginGroup are relative to that corner.
			int left = (screenWidth - w) / 2;
			int top = (screenHeight - h) / 2;
			// Buttons start at y 30 and step by 40, with the height set 10 pixels below the last
			// button. Here the seventh button sits at 270, so h = 270 + 30 + 10 = 310, and each
			// added button needs h raised by 40.
			GUI.BeginGroup(new Rect(left,top,w,h));
				GUI.Box (new Rect (0,0,w,h), "Build Something!");
			
				// Closes only the main menu; no build is requested.
				if (GUI.Button (new Rect (125, 10, 20, 20), "X")){
					buttonReady = false;
				}
			
				// This is only for universal stuff and gimmicks.
				// Anything for your region, you will need to build here
				
				if (GUI.Button(new Rect (10, 30, 120, 30), "Build Exclusive")){
					// The path is resolved under a Resources folder. The menu is not closed here;
					// the next Update closes it because canBuild is now false.
					building = Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Logging Camp") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect (10, 70, 120, 30), "Build Linked")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp") as GameObject;
					buildConst = true;
					canBuild = false;
				}
					
				// Submenu buttons only swap menu flags; nothing is loaded until an entry inside
				// the submenu is chosen.
				if (GUI.Button(new Rect (10, 110, 120, 30), "Linked Housing")){
					showHomes = true;
					buttonReady = false;
				}
				if (GUI.Button(new Rect (10, 150, 120, 30), "Linked Harvesting")){
					showHarvest =  true;
					buttonReady = false;
				}
				if (GUI.Button(new Rect (10, 190, 120, 30), "Linked Processing")){
					showProcess = true;
					buttonReady = false;
				}
				if (GUI.Button(new Rect (10, 230, 120, 30), "Linked Defense")){
					showDefense = true;
					buttonReady = false;
				}
				if (GUI.Button(new Rect (10, 270, 120, 30), "Linked Happiness")){
					showHappy = true;
					buttonReady = false;
				}
			GUI.EndGroup ();
		}
		
		if(showHomes == true) {
			int w = 150;
			// Ten buttons from y 30 in 40-pixel steps put Back at 390, giving 390 + 30 + 10 = 430.
			int h = 430;
			
			int screenWidth = Screen.width;
			
			int screenHeight = Screen.height;
			
			int left = (screenWidth - w) / 2;
			int top = (screenHeight - h) / 2;
			GUI.BeginGroup(new Rect(left,top,w,h));
				GUI.Box (new Rect (0,0,w,h), "Linked Housing");
			
				// The X button clears only this submenu's flag, so the main menu does not reopen.
				if (GUI.Button (new Rect (125, 10, 20, 20), "X")) showHomes = false;
			
				if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Cottage")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 5 Cottage")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 House")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 5 House")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 7 House")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 230, 120, 30), "R1 Apartment Bldg")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 270, 120, 30), "R5 Apartment Bldg")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 310, 120, 30), "Rank 1 Tenement")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 350, 120, 30), "Rank 3 Tenement")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				// Back hands control to the main menu by swapping the two flags.
				if (GUI.Button (new Rect (10, 390, 120, 30), "Back")) {
					showHomes = false;
					buttonReady = true;
				}
			GUI.EndGroup ();
		}
		
		if(showHarvest == true) {
			int w = 150;
			// Seven buttons end with Back at 230, giving 230 + 30 + 10 = 270.
			int h = 270;
			
			int screenWidth = Screen.width;
			
			int screenHeight = Screen.height;
			
			int left = (screenWidth - w) / 2;
			int top = (screenHeight - h) / 2;
			GUI.BeginGroup(new Rect(left,top,w,h));
				GUI.Box (new Rect (0,0,w,h), "Linked Rank 1");
			
				if (GUI.Button (new Rect (125, 10, 20, 20), "X")) showHarvest = false;
			
				if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Farm")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 70, 120, 30), "R1 Fishing Pier")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 110, 120, 30), "R5 Hunting Camp")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				//Terrain
				if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 1 Pasture")){
					// Terrain entries load both a structure prefab and a ground prefab, and raise
					// buildTer instead of buildConst, which sends them to the second countdown in
					// Update.
					tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture") as GameObject;
					bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass") as GameObject;
					buildTer = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Quarry")){
					tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry") as GameObject;
					bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain") as GameObject;
					buildTer = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 230, 120, 30), "Back")) {
					showHarvest = false;
					buttonReady = true;
				}
			GUI.EndGroup ();
		}
		
		if(showProcess == true) {
			int w = 150;
			// Twelve buttons end with Back at 470, giving 470 + 30 + 10 = 510.
			int h = 510;
			
			int screenWidth = Screen.width;
			
			int screenHeight = Screen.height;
			
			int left = (screenWidth - w) / 2;
			int top = (screenHeight - h) / 2;
			GUI.BeginGroup(new Rect(left,top,w,h));
				GUI.Box (new Rect (0,0,w,h), "Linked Rank 1");
			
				if (GUI.Button (new Rect (125, 10, 20, 20), "X")) showProcess = false;
			
				if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Bakery")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 5 Bank")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 5 Brickmaker")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 5 Butcher Shop")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Grocer")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Jewelcutter")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 270, 120, 30), "Rank 1 Kennel")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 310, 120, 30), "Rank 1 Stable")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 350, 120, 30), "Rank 1 Tackhouse")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 390, 120, 30), "Rank 1 Fishery")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 430, 120, 30), "Rank 1 Weaponsmith")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 470, 120, 30), "Back")) {
					showProcess = false;
					buttonReady = true;
				}
			GUI.EndGroup ();
		}
		
		if(showDefense == true) {
			int w = 150;
			// Seven buttons end with Back at 270, giving 270 + 30 + 10 = 310.
			int h = 310;
			
			int screenWidth = Screen.width;
			
			int screenHeight = Screen.height;
			
			int left = (screenWidth - w) / 2;
			int top = (screenHeight - h) / 2;
			GUI.BeginGroup(new Rect(left,top,w,h));
				GUI.Box (new Rect (0,0,w,h), "Linked Rank 1 Defensive");
			
				if (GUI.Button (new Rect (125, 10, 20, 20), "X")) showDefense = false;
			
				if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Roadblock")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 10 Roadblock")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 Floating Docks")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 1 Lighthouse")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Training Grounds")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Watchtower")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				
				if (GUI.Button (new Rect (10, 270, 120, 30), "Back")) {
					showDefense = false;
					buttonReady = true;
				}
			GUI.EndGroup ();
		}
		
		if(showHappy == true) {
			int w = 150;
			// Three buttons end with Back at 110, giving 110 + 30 + 10 = 150.
			int h = 150;
			
			int screenWidth = Screen.width;
			
			int screenHeight = Screen.height;
			
			int left = (screenWidth - w) / 2;
			int top = (screenHeight - h) / 2;
			GUI.BeginGroup(new Rect(left,top,w,h));
				GUI.Box (new Rect (0,0,w,h), "Linked Rank 1 Happiness");
			
				if (GUI.Button (new Rect (125, 10, 20, 20), "X")) showHappy = false;
			
				if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Chapel")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 1 Trading Port")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				
				if (GUI.Button (new Rect (10, 110, 120, 30), "Back")) {
					showHappy = false;
					buttonReady = true;
				}
			GUI.EndGroup ();
		}
		// Progress Bar thing
		if(buildHere == true || buildThere == true)
		{
			// The box is anchored to the right edge. With the default pos and size it starts at x
			// = Screen.width - 150 - 15 and y = 10 + 110 = 120, so a 1024-pixel-wide screen puts
			// it at x 859.
			GUI.BeginGroup (new Rect (Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
			GUI.Box (new Rect(0, 0, size.x + 30, size.y + 15), "Constructing Building");
			
			// The empty texture is drawn first, so it shows behind the full bar as the bar
			// shrinks.
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
			// The fill width is size.x times the fraction of 60 seconds left, so it shrinks as the
			// build progresses. At myTimer 30 it is 150 * 30 / 60 = 75 pixels, and at the final
			// mark of 1 it is 2.5 pixels.
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * (myTimer / 60), size.y), constBarFull);
			GUI.EndGroup();
		}
	}
	
	void Awake () {
		// Sets rotation2 to no rotation, overriding any value given in the inspector. Awake runs
		// before any Update, so this happens before terrain can be spawned with it.
		rotation2.eulerAngles = new Vector3(0, 0, 0);
	}
}
