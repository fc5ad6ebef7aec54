/*
 * Runs a click-to-build menu and a timed construction sequence for one plot object. Clicking the
 * object opens a centred IMGUI menu. Its buttons do one of three things: load a single building
 * prefab and raise buildConst, load a building-plus-terrain pair and raise buildTer, or switch to
 * one of five category submenus. Update takes either request on its next frame and places the
 * first of five scene construction models at position1. It then counts myTimer down, swapping in
 * the next model at 48, 36, 24 and 12 seconds and spawning the loaded prefab near 1. While either
 * build runs, OnGUI draws a shrinking progress bar from the same timer.
 */
using UnityEngine;

[System.Serializable]
public class BuildinMapMines : MonoBehaviour {

	/// <summary>
	/// Shows the top-level build menu. A click on this object sets it; its X button, any category
	/// button, or Update while canBuild is false clears it.
	/// </summary>
	public bool buttonReady = false;
	/// <summary>
	/// Each show flag opens one category submenu in OnGUI. A submenu's Back button clears its own
	/// flag and reopens the top-level menu.
	/// </summary>
	public bool showHomes = false;
	public bool showHarvest = false;
	public bool showProcess = false;
	public bool showDefense = false;
	public bool showHappy = false;
	/// <summary>
	/// Every build button clears this. While it is false, Update closes all six menus at the start
	/// of each frame.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// True for the whole single-prefab countdown; buildConst is the one-frame request that starts
	/// it.
	/// </summary>
	public bool buildHere = false;
	public bool buildConst = false;
	/// <summary>
	/// Terrain-pair counterparts of buildConst and buildHere.
	/// </summary>
	public bool buildTer = false;
	public bool buildThere = false;
	/// <summary>
	/// Set when either countdown spawns its prefab. nowBuilding and notBuilding are always written
	/// together as opposites.
	/// </summary>
	public bool isBuilt = false;
	public bool nowBuilding = false;
	public bool notBuilding = true;

	/// <summary>
	/// Five scene models shown one at a time at position1 during construction. When the next model
	/// replaces one, it is parked at constPos, so the models are reused rather than instantiated.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	GameObject constDef1;
	GameObject constDef2;
	GameObject constDef3;
	GameObject constDef4;
	GameObject constDef5;
	/// <summary>
	/// Prefab loaded by a menu button and spawned at the end of the buildHere countdown; buildNow
	/// keeps the spawned copy.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	/// <summary>
	/// Prefab pair for the buildThere countdown. At completion the terrain copy goes to
	/// terrainStill and the building copy to terrainBuild.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;

	/// <summary>
	/// Offsets inside the progress-bar box. size is the full bar's width and height in pixels.
	/// </summary>
	public Vector2 pos = new Vector2(20, 10);
	public Vector2 size = new Vector2(150, 30);
	/// <summary>
	/// The empty texture is drawn at full width, and the full texture is drawn over it, scaled by
	/// the remaining time.
	/// </summary>
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	
	public object dConst1;
	public GameObject baseLot;
	/// <summary>
	/// Seconds left in the countdown, shared by both build paths. The stage thresholds and the
	/// bar's divisor of 60 assume it starts at 60.
	/// </summary>
	public float myTimer = 60;

	/// <summary>
	/// Where the current stage model and the finished building are placed. constPos and constRot
	/// are where finished stage models are moved out of the way.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1;
	public Vector3 constPos;
	public Quaternion constRot;
	/// <summary>
	/// Rotation for the terrain copy. Awake resets it to zero Euler angles, overriding any
	/// Inspector value.
	/// </summary>
	public Quaternion rotation2 = Quaternion.identity;

	void OnMouseDown () {
		// Only opens the menu; if canBuild is false, Update closes it again on the next frame.
		buttonReady = true;
	}
	
	void Update(){
		// Runs before the request checks below, so the frame that starts a build also closes
		// whatever menu issued it.
		if(canBuild == true){
			//do nothing
		} else {
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
		// A request from OnGUI is taken here once. Clearing buildConst at once keeps construction1
		// from being repositioned on later frames, and setting buildHere starts the countdown in
		// this same Update.
		if ( buildConst == true ) {
			canBuild = false;
			buildConst = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildHere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		if ( buildHere == true ) {
			// prevTimer keeps the value from before this frame's subtraction, so each threshold
			// below tests for a crossing rather than a range. For example, 48.01 minus a
			// 0.02-second frame gives 47.99, and only that frame meets both sides of the 48 test.
			float prevTimer = this.myTimer;
			if(this.myTimer>0){
				// Subtracting the frame's elapsed seconds makes the countdown run in real time
				// whatever the frame rate.
				this.myTimer-=Time.deltaTime;
			}else{
				//do nothing
			}
			// Each stage fires only on the frame where the countdown crosses a whole second (48
			// here), so it runs exactly once whatever the frame length.
			if ( prevTimer > 48 && this.myTimer <= 48 ) {
				// Each swap moves the next model onto position1 and parks the previous one at
				// constPos, leaving one stage model on the plot. From a 60-second start each stage
				// lasts 12 seconds, except the last, which runs from 12 down to 1.
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}else{
				//do nothing
			}
			if ( prevTimer > 36 && this.myTimer <= 36 ) {
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}else{
				//do nothing
			}
			if ( prevTimer > 24 && this.myTimer <= 24 ) {
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}else{
				//do nothing
			}
			if ( prevTimer > 12 && this.myTimer <= 12 ) {
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}else{
				//do nothing
			}
			// The last step fires when the countdown crosses 1 rather than 0. The check below then
			// ends the build on the same frame.
			if ( prevTimer > 1 && this.myTimer <= 1 ) {
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				// Resources.Load returns null for a path with no asset. In that case the failure
				// shows up here at the end of the countdown, not at the button press.
				buildNow = Instantiate(building, position1, rotation1) as GameObject;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}else{
				//do nothing
			}
			// Clearing the flag here also stops OnGUI drawing the progress bar from the next pass
			// on.
			if ( this.myTimer <= 1 ) {
				buildHere = false;
			}else{
				//do nothing
			}
		}else{
			//do nothing
		}
		
		// Same start-up as buildConst, but hands the countdown to buildThere. Both paths share
		// myTimer and the five stage models.
		if ( buildTer == true ) {
			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
		}else{
			//do nothing
		}
		// Mirrors the buildHere countdown step for step; only the completion step differs.
		if ( buildThere == true ) {
			float prevTimer = this.myTimer;
			if(this.myTimer>0){
				this.myTimer-=Time.deltaTime;
			}else{
				//do nothing
			}
			if ( prevTimer > 48 && this.myTimer <= 48 ) {
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}else{
				//do nothing
			}
			if ( prevTimer > 36 && this.myTimer <= 36 ) {
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}else{
				//do nothing
			}
			if ( prevTimer > 24 && this.myTimer <= 24 ) {
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}else{
				//do nothing
			}
			if ( prevTimer > 12 && this.myTimer <= 12 ) {
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}else{
				//do nothing
			}
			if ( prevTimer > 1 && this.myTimer <= 1 ) {
				// The terrain copy uses rotation2, which Awake keeps at zero, while the building
				// copy takes rotation1. The ground therefore stays unrotated under a rotated
				// building.
				terrainStill = Instantiate(bTerrain, position1, rotation2) as GameObject;
				terrainBuild = Instantiate(tBuilding, position1, rotation1) as GameObject;
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}else{
				//do nothing
			}
			if ( this.myTimer <= 1 ) {
				buildThere = false;
			}else{
				//do nothing
			}
		}else{
			//do nothing
		}
	}
	
	void OnGUI() {
		// OnGUI can run several times per frame for layout, input and repaint events. Each open
		// window is redrawn, and its buttons polled, on every pass while its flag is set.
		if (buttonReady == true) {
			//Create the window
			int w = 150, h = 310;
			
			
			// Center in the screen
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			// Integer centring: on a 1920 by 1080 screen, this 150 by 310 window sits at x 885, y
			// 385.
			int x = (screenWidth - w) / 2;
			int y = (screenHeight - h) / 2;
			
			//Do not touch the code above!
			GUI.BeginGroup( new Rect( x, y, w, h ) );
			
			// This component blocks input from the game
			GUI.Box( new Rect( 0, 0, w, h ), "Build Something!" );
			
			if ( GUI.Button (new Rect (125, 10, 20, 20), "X" ) ){
				buttonReady = false;
			}
			
			// A build button only loads the prefab and raises the request. Update does the
			// placement and closes this menu, because canBuild is now false.
			if ( GUI.Button (new Rect (10, 30, 120, 30), "Build Exclusive" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Mineral Mine");
				buildConst = true;
				canBuild = false;
			}
			
			// Terrain-pair builds load both prefabs and use buildTer, so completion spawns two
			// objects.
			if ( GUI.Button (new Rect (10, 70, 120, 30), "Build Linked" ) ){
				tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
				bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
				buildTer = true;
				canBuild = false;
			}
			
			// Category buttons swap windows by clearing buttonReady. The submenu blocks come later
			// in this same method, so the new window is drawn in the same pass.
			if ( GUI.Button (new Rect (10, 110, 120, 30), "Linked Housing" ) ){
				showHomes = true;
				buttonReady = false;
			}
			
			if ( GUI.Button (new Rect (10, 150, 120, 30), "Linked Harvesting" ) ){
				showHarvest = true;
				buttonReady = false;
			}
			
			if ( GUI.Button (new Rect (10, 190, 120, 30), "Linked Processing" ) ){
				showProcess = true;
				buttonReady = false;
			}
			
			if ( GUI.Button (new Rect (10, 230, 120, 30), "Linked Defense" ) ){
				showDefense = true;
				buttonReady = false;
			}
			
			if ( GUI.Button (new Rect (10, 270, 120, 30), "Linked Happiness" ) ){
				showHappy = true;
				buttonReady = false;
			}

			GUI.EndGroup();
			
		}else{
			//do nothing
		}
		
		// Window height is 30 plus 40 per button. Ten buttons here give 430, with the Back
		// button's bottom edge at 420.
		if (showHomes == true) {
			//Create the window
			int w2 = 150, h2 = 430;
			
			
			// Center in the screen
			int screenWidth2 = Screen.width;
			int screenHeight2 = Screen.height;
			int x2 = (screenWidth2 - w2) / 2;
			int y2 = (screenHeight2 - h2) / 2;
			
			//Do not touch the code above!
			GUI.BeginGroup( new Rect( x2, y2, w2, h2 ) );
			
			// This component blocks input from the game
			GUI.Box( new Rect( 0, 0, w2, h2 ), "Linked Housing" );
			
			if ( GUI.Button (new Rect (125, 10, 20, 20), "X" ) ){
				showHomes = false;
			}
			
			// Every item in this window loads a single prefab and uses the buildConst path.
			if ( GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Cottage" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 70, 120, 30), "Rank 5 Cottage" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 House" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 150, 120, 30), "Rank 5 House" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 190, 120, 30), "Rank 7 House" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 230, 120, 30), "R1 Apartment Bldg" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 270, 120, 30), "R5 Apartment Bldg" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 310, 120, 30), "Rank 1 Tenement" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 350, 120, 30), "Rank 3 Tenement" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
				buildConst = true;
				canBuild = false;
			}
			
			// Back reopens the top-level menu instead of closing everything as X does.
			if ( GUI.Button (new Rect (10, 390, 120, 30), "Back" ) ){
				showHomes = false;
				buttonReady = true;
			}
			
			GUI.EndGroup();
			
		}else{
			//do nothing
		}
		
		// This window mixes both paths: the first four items use buildConst, while Pasture and
		// Quarry use the terrain-pair path.
		if (showHarvest == true) {
			//Create the window
			int w = 150, h = 310;
			
			
			// Center in the screen
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int x = (screenWidth - w) / 2;
			int y = (screenHeight - h) / 2;
			
			//Do not touch the code above!
			GUI.BeginGroup( new Rect( x, y, w, h ) );
			
			// This component blocks input from the game
			GUI.Box( new Rect( 0, 0, w, h ), "Linked Rank 1" );
			
			if ( GUI.Button (new Rect (125, 10, 20, 20), "X" ) ){
				showHarvest = false;
			}
			
			if ( GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Farm" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 70, 120, 30), "R1 Fishing Pier" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 110, 120, 30), "R1 Hunting Camp" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 150, 120, 30), "R5 Hunting Camp" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Pasture" ) ){
				tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
				bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
				buildTer = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Quarry" ) ){
				tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
				bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
				buildTer = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 270, 120, 30), "Back" ) ){
				showHarvest = false;
				buttonReady = true;
			}
			
			GUI.EndGroup();
			
		}else{
			//do nothing
		}
		
		// Twelve buttons give a height of 30 plus 40 times 12, which is 510.
		if (showProcess == true) {
			//Create the window
			int w = 150, h = 510;
			
			
			// Center in the screen
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int x = (screenWidth - w) / 2;
			int y = (screenHeight - h) / 2;
			
			//Do not touch the code above!
			GUI.BeginGroup( new Rect( x, y, w, h ) );
			
			// This component blocks input from the game
			GUI.Box( new Rect( 0, 0, w, h ), "Linked Rank 1" );
			
			if ( GUI.Button (new Rect (125, 10, 20, 20), "X" ) ){
				showProcess = false;
			}
			
			if ( GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Bakery" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 70, 120, 30), "Rank 1 Bank" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 Brickmaker" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 150, 120, 30), "Rank 1 Butcher Shop" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Grocer" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Jewelcutter" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 270, 120, 30), "Rank 1 Kennel" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 310, 120, 30), "Rank 1 Stable" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 350, 120, 30), "Rank 1 Tackhouse" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 390, 120, 30), "Rank 1 Fishery" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 430, 120, 30), "Rank 1 Weaponsmith" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 470, 120, 30), "Back" ) ){
				showProcess = false;
				buttonReady = true;
			}
			
			GUI.EndGroup();
			
		}else{
			//do nothing
		}
		
		// Seven buttons, so the height is 30 plus 280, which is 310.
		if (showDefense == true) {
			//Create the window
			int w = 150, h = 310;
			
			
			// Center in the screen
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int x = (screenWidth - w) / 2;
			int y = (screenHeight - h) / 2;
			
			//Do not touch the code above!
			GUI.BeginGroup( new Rect( x, y, w, h ) );
			
			// This component blocks input from the game
			GUI.Box( new Rect( 0, 0, w, h ), "Linked Rank 1 Defensive" );
			
			if ( GUI.Button (new Rect (125, 10, 20, 20), "X" ) ){
				showDefense = false;
			}
			
			if ( GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Roadblock" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 70, 120, 30), "Rank 10 Roadblock" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 Floating Docks" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 150, 120, 30), "Rank 1 Lighthouse" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Training Grounds" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Watchtower" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 270, 120, 30), "Back" ) ){
				showDefense = false;
				buttonReady = true;
			}
			
			GUI.EndGroup();
			
		}else{
			//do nothing
		}
		
		// Three buttons, so the height is 30 plus 120, which is 150.
		if (showHappy == true) {
			//Create the window
			int w = 150, h = 150;
			
			
			// Center in the screen
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int x = (screenWidth - w) / 2;
			int y = (screenHeight - h) / 2;
			
			//Do not touch the code above!
			GUI.BeginGroup( new Rect( x, y, w, h ) );
			
			// This component blocks input from the game
			GUI.Box( new Rect( 0, 0, w, h ), "Linked Rank 1 Happiness" );
			
			if ( GUI.Button (new Rect (125, 10, 20, 20), "X" ) ){
				showHappy = false;
			}
			
			if ( GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Chapel" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 70, 120, 30), "Rank 1 Trading Port" ) ){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
				buildConst = true;
				canBuild = false;
			}
			
			if ( GUI.Button (new Rect (10, 110, 120, 30), "Back" ) ){
				showHappy = false;
				buttonReady = true;
			}
			
			GUI.EndGroup();
			
		}else{
			//do nothing
		}
		
		// The group is anchored to the screen's right edge. With size 150 by 30 it starts 165
		// pixels left of that edge and 120 pixels from the top, and it is 180 by 45.
		if ( buildHere == true || buildThere == true ) {
			GUI.BeginGroup (new Rect(UnityEngine.Screen.width - size.x - 15, pos.y + 110, size.x +30, size.y + 15));
			GUI.Box (new Rect (0,0,size.x + 30, size.y+ 15), "Constructing Building");
			GUI.DrawTexture(new Rect(pos.x,pos.y + 10, size.x, size.y), constBarEmpty);
			// The full bar shrinks with the remaining time. At myTimer 30 it is 150 times 30/60,
			// which is 75 pixels, drawn over the 150-pixel empty bar.
			GUI.DrawTexture(new Rect(pos.x,pos.y + 10, size.x * (this.myTimer/60), size.y), constBarFull);
			GUI.EndGroup();
		}else{
			//do nothing
		}
	}

	void Awake() {
		// Euler angles of zero give the identity rotation, the same value the field starts with.
		rotation2.eulerAngles = new Vector3(0, 0, 0);
	}
}
