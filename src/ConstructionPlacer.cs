/*
 * Runs a click-to-build menu and a timed construction sequence for one lot. A mouse click on the
 * object opens a centered IMGUI menu in OnGUI. Choosing an entry loads a prefab from Resources,
 * raises buildConst or buildTer and clears canBuild, which makes the next Update close every menu.
 * Update then counts myTimer down from 60 and, as it crosses 48, 36, 24, 12 and 1, moves five
 * scaffold models in turn onto position1 while parking the previous one at constPos. At the last
 * threshold the finished prefab, or a terrain and building pair, is instantiated, and OnGUI draws
 * a shrinking progress bar while either build flag is set.
 */
using UnityEngine;

[System.Serializable]
public class ConstructionPlacer : MonoBehaviour {
	
	/// <summary>
	/// buttonReady and the five show flags each open one menu in OnGUI. buildConst and buildTer are
	/// one-frame requests that Update consumes, while buildHere and buildThere stay set for the
	/// whole countdown of their kind of build.
	/// </summary>
	public bool buttonReady, showHomes, showHarvest, showProcess, showDefense, showHappy, canBuild = true, buildHere, buildConst, buildTer, buildThere, isBuilt,
	nowBuilding, notBuilding = true;
	
	/// <summary>
	/// construction1 through construction5 are scene objects moved between the lot and a parking
	/// spot, never instantiated here; building holds the prefab chosen in the menu and buildNow the
	/// instance made from it.
	/// </summary>
	public GameObject construction1,construction2,construction3,construction4,construction5, building, buildNow;
	private GameObject constDef1, constDef2, constDef3, constDef4, constDef5;
	/// <summary>
	/// bTerrain and tBuilding are the prefab pair for terrain builds; terrainStill and terrainBuild
	/// receive their instances.
	/// </summary>
	public GameObject bTerrain, tBuilding, terrainStill, terrainBuild;
	
	/// <summary>
	/// pos and size lay out the progress bar inside its box: the bar starts 20 px from the box's
	/// left and is 150 by 30 when full.
	/// </summary>
	public Vector2 pos = new Vector2(20, 10);
	public Vector2 size = new Vector2(150, 30);
	
	public Texture2D constBarEmpty, constBarFull;
	public object dConst1;
	public GameObject baseLot;
	
	/// <summary>
	/// Seconds left in the build; 60 is both the starting value and the divisor that turns it into
	/// the bar's fill fraction.
	/// </summary>
	public float myTimer=60f;
	
	/// <summary>
	/// position1 is where each scaffold stage and the finished prefab appear; rotation1 is replaced
	/// in Awake.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1 = Quaternion.identity;
	//civ building
	public Vector3 constPos;
	/// <summary>
	/// Spot where a scaffold is parked once its stage ends, which takes it off the lot without
	/// destroying it.
	/// </summary>
	public Quaternion constRot;
	
	//terain, no building
	public Quaternion rotation2 = Quaternion.identity;
	
	
	
	/// <summary>
	/// Unity calls this when the object's collider is clicked; only the main menu flag is raised
	/// here, and OnGUI draws the menu from it.
	/// </summary>
	void OnMouseDown() {
		buttonReady = true;

		
	}
	
	/// <summary>
	/// Runs the build state each frame. Menus are closed first, then a new request is turned into a
	/// running build, so a request made in OnGUI starts counting on the next Update.
	/// </summary>
	void Update() {
			
	if(canBuild){
		
		
	} else {
		// Any build choice clears canBuild, so this branch shuts the main menu and every submenu
		// on the following frame, and keeps them shut each frame while canBuild stays false.
		buttonReady = false;
		
		showHomes = false;
		showHarvest = false;
		showProcess = false;
		showDefense = false;
		showHappy = false;
	}
	
	// Consumes the one-frame request: the flag is cleared at once so this setup runs a single
	// time, and the first scaffold is put on the lot before the countdown starts.
	if(buildConst) {
			canBuild = false;
			buildConst = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
		buildHere = true;	
		nowBuilding = true;
		notBuilding = false;
		}
		
		if(buildHere){
			// prevTimer keeps the value before this frame's step so the stage checks below detect
			// a crossing rather than a range.
			float prevTimer = myTimer;
			// The timer is lowered only while positive, so it can end slightly below zero but is
			// not lowered further.
			if(myTimer <= 0){
			
			} else {
			
			myTimer -= Time.deltaTime;
			}
			
			
			
			// A stage fires once, on the frame the timer crosses its threshold. Between stages the
			// models stay where they were last put.
			if(prevTimer > 48 && myTimer <= 48){
			
			// Example: with a 0.02 s frame, 48.01 becomes 47.99, so this stage fires on that frame
			// only, 12 seconds after the start; stage 2 goes on the lot and stage 1 is parked.
			construction2.transform.position = position1;
			construction2.transform.rotation = rotation1;
			
			construction1.transform.position = constPos;
			construction1.transform.rotation = constRot;
			
			}
			
			// Each later stage repeats the swap 12 seconds apart: the next scaffold goes to
			// position1 and the current one is parked.
			if(prevTimer > 36 && myTimer <= 36){
			construction3.transform.position = position1;
			construction3.transform.rotation = rotation1;
			
			construction2.transform.position = constPos;
			construction2.transform.rotation = constRot;
			
			}
			
			if(prevTimer > 24 && myTimer <= 24){
			construction4.transform.position = position1;
			construction4.transform.rotation = rotation1;
			
			construction3.transform.position = constPos;
			construction3.transform.rotation = constRot;
			
			}
			
			// One long frame can cross two thresholds at once; both blocks then run in this order
			// in the same frame, so the later stage ends up on the lot.
			if(prevTimer > 12 && myTimer <= 12){
			construction5.transform.position = position1;
			construction5.transform.rotation = rotation1;
			
			construction4.transform.position = constPos;
			construction4.transform.rotation = constRot;
			}
			
			// The final threshold is 1 rather than 0: after 59 seconds the last scaffold is parked
			// and the chosen prefab is instantiated at the lot with rotation1.
			if(prevTimer > 1 && myTimer <= 1){
			construction5.transform.position = constPos;
			construction5.transform.rotation = constRot;
			
			// If Resources.Load found no asset at the menu's path, building is null here and
			// Instantiate throws.
			buildNow = Instantiate(building, position1, rotation1) as GameObject;
			
			isBuilt = true;
			nowBuilding = false;
			notBuilding = true;
			}
			
			// Ends the countdown phase, which also hides the progress bar in OnGUI.
			if(myTimer <= 1){
			buildHere = false;}
			
		}
		
		// Same setup as the plain build, used by the pasture and quarry choices that also need a
		// terrain prefab.
		if(buildTer) {
			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
		buildThere = true;	
		nowBuilding = true;
		notBuilding = false;
		}
		
		if(buildThere){
		
			// The countdown and stage swaps mirror the buildHere block; only the final step
			// differs.
			float prevTimer = myTimer;
			if(myTimer <= 0){
			} else {
			myTimer -= Time.deltaTime;
			}
			
			if(prevTimer > 48 && myTimer <= 48){
			
			construction2.transform.position = position1;
			construction2.transform.rotation = rotation1;
			
			construction1.transform.position = constPos;
			construction1.transform.rotation = constRot;
			
			}
			
			if(prevTimer > 36 && myTimer <= 36){
			construction3.transform.position = position1;
			construction3.transform.rotation = rotation1;
			
			construction2.transform.position = constPos;
			construction2.transform.rotation = constRot;
			
			}
			
			if(prevTimer > 24 && myTimer <= 24){
			construction4.transform.position = position1;
			construction4.transform.rotation = rotation1;
			
			construction3.transform.position = constPos;
			construction3.transform.rotation = constRot;
			
			}
			
			if(prevTimer > 12 && myTimer <= 12){
			construction5.transform.position = position1;
			construction5.transform.rotation = rotation1;
			
			construction4.transform.position = constPos;
			construction4.transform.rotation = constRot;
			}
			
			if(prevTimer > 1 && myTimer <= 1){
			// The terrain piece uses rotation2, no rotation, while the building on it uses
			// rotation1, so the two prefabs share a point but differ in orientation.
			terrainStill = Instantiate(bTerrain, position1, rotation2) as GameObject;
			terrainBuild = Instantiate(tBuilding, position1, rotation1) as GameObject;
			
			construction5.transform.position = constPos;
			construction5.transform.rotation = constRot;
			isBuilt = true;
			nowBuilding = false;
			notBuilding = true;
			}
			
			if(myTimer <= 1){
			buildThere = false;}
			
		}
		
		// Clears both phase flags together whenever the timer is at or below 1, whichever branch
		// ran this frame.
		if(myTimer <= 1){
				buildHere = false;
				buildThere = false;
			}
		
	}
	
	
	
	/// <summary>
	/// IMGUI callback that Unity may call several times per frame; buttons here only load prefabs
	/// and set flags, and all moving and instantiating happens in Update.
	/// </summary>
	void OnGUI() {
		if(buttonReady == true){
			// Centering: on a 1024 by 768 screen, xpos is (1024 - 150) / 2 = 437 and ypos is (768
			// - 310) / 2 = 229; integer division drops any half pixel.
			int w = 150, h = 310;
			var screenWidth = Screen.width;
			var screenHeight = Screen.height;
			
			var xpos = (screenWidth - w) / 2;
			var ypos = (screenHeight - h) / 2;
			
			//Begin the Group at the Center
			GUI.BeginGroup(new Rect(xpos, ypos, w, h));
			//Background Box
			GUI.Box(new Rect(0,0,w,h), "Build Something!");
			
			// The X closes only this menu; canBuild is left as it is.
			if(GUI.Button(new Rect(125,10,20,20), "X")){
				buttonReady =false;
			}
			
			// The two top-level build buttons skip the submenus and request a plain build
			// directly.
			if(GUI.Button(new Rect(10,30,120, 30), "Build Exclusive")){
				building = Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Logging Camp") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,70,120, 30), "Build Linked")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp") as GameObject;
				buildConst = true;
				canBuild = false;
			}			
			
			// Submenu buttons swap flags so only the chosen submenu is drawn from the next OnGUI
			// pass.
			if(GUI.Button(new Rect(10,110,120, 30), "Linked Housing")){
				showHomes = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10,150,120, 30), "Linked Harvesting")){
				showHarvest = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10,190,120, 30), "Linked Processing")){
				showProcess = true;
				buttonReady = false;
			}			
				
			if(GUI.Button(new Rect(10,230,120, 30), "Linked Defense")){
				showDefense = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10,270,120, 30), "Linked Happiness")){
				showHappy = true;
				buttonReady = false;
			}
			
			
			
			
			//End the Group
			GUI.EndGroup();

		}
		//END OF FIRST MENU
		
		
		if(showHomes == true){
			// Ten buttons 40 px apart from y 30 end at 420, leaving a 10 px margin inside h = 430.
			int w = 150, h = 430;
			var screenWidth = Screen.width;
			var screenHeight = Screen.height;
			
			var xpos = (screenWidth - w) / 2;
			var ypos = (screenHeight - h) / 2;
			
			//Begin the Group at the Center
			GUI.BeginGroup(new Rect(xpos, ypos, w, h));
			//Background Box
			GUI.Box(new Rect(0,0,w,h), "Linked Housing");
			
			if(GUI.Button(new Rect(125,10,20,20), "X")){
				showHomes =false;
			}
			
			if(GUI.Button(new Rect(10,30,120, 30), "Rank 1 Cottage")){
				// Resources.Load paths are relative to a Resources folder; each housing entry
				// requests a plain build through building.
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,70,120, 30), "Rank 5 Cottage")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage") as GameObject;
				buildConst = true;
				canBuild = false;
			}			
			
			if(GUI.Button(new Rect(10,110,120, 30), "Rank 1 House")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,150,120, 30), "Rank 5 House")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,190,120, 30), "Rank 7 House")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House") as GameObject;
				buildConst = true;
				canBuild = false;
			}			
				
			if(GUI.Button(new Rect(10,230,120, 30), "R1 Apartment Bldg")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,270,120, 30), "R5 Apartment Bldg")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,310,120, 30), "Rank 1 Tenement")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,350,120, 30), "Rank 3 Tenement")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			// Back returns to the main menu by raising buttonReady again.
			if(GUI.Button(new Rect(10,390,120, 30), "Back")){
				showHomes =false;
				buttonReady = true;
			}
			
			
			
			//End the Group
			GUI.EndGroup();

		}
		
		//END OF HOMES MENU
		
		
		
		if(showHarvest == true){
			
			// Six buttons end at y 260, hence h = 270.
			int w = 150, h = 270;
			var screenWidth = Screen.width;
			var screenHeight = Screen.height;
			
			var xpos = (screenWidth - w) / 2;
			var ypos = (screenHeight - h) / 2;
			
			//Begin the Group at the Center
			GUI.BeginGroup(new Rect(xpos, ypos, w, h));
			//Background Box
			GUI.Box(new Rect(0,0,w,h), "Linked Rank 1");
			
			if(GUI.Button(new Rect(125,10,20,20), "X")){
				showHarvest =false;
			}
			
			if(GUI.Button(new Rect(10,30,120, 30), "Rank 1 Farm")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,70,120, 30), "R1 Fishing Pier")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier") as GameObject;
				buildConst = true;
				canBuild = false;
			}			
			
			if(GUI.Button(new Rect(10,110,120, 30), "R5 Hunting Camp")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,150,120, 30), "Rank 1 Pasture")){
				// Pasture and quarry fill the terrain pair instead of building and raise buildTer,
				// so Update takes the terrain path.
				tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture") as GameObject;
				bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass") as GameObject;
				buildTer = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,190,120, 30), "Rank 1 Quarry")){
				tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry") as GameObject;
				bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain") as GameObject;
				buildTer = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,230,120, 30), "Back")){
				showHarvest =false;
				buttonReady = true;
			}

			
			
			
			//End the Group
			GUI.EndGroup();
		}
		
		//END OF HARVESTING BUILDING MENU
		
		
		if(showProcess == true){
			
			// Twelve buttons at 40 px steps end at y 500, hence h = 510.
			int w = 150, h = 510;
			var screenWidth = Screen.width;
			var screenHeight = Screen.height;
			
			var xpos = (screenWidth - w) / 2;
			var ypos = (screenHeight - h) / 2;
			
			//Begin the Group at the Center
			GUI.BeginGroup(new Rect(xpos, ypos, w, h));
			//Background Box
			GUI.Box(new Rect(0,0,w,h), "Linked Rank 1");
			
			if(GUI.Button(new Rect(125,10,20,20), "X")){
				showProcess =false;
			}
			
			if(GUI.Button(new Rect(10,30,120, 30), "Rank 1 Bakery")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,70,120, 30), "Rank 5 Bank")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank") as GameObject;
				buildConst = true;
				canBuild = false;
			}			
			
			if(GUI.Button(new Rect(10,110,120, 30), "Rank 5 Brickmaker")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,150,120, 30), "Rank 5 Butcher Shop")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,190,120, 30), "Rank 1 Grocer")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer") as GameObject;
				buildConst = true;
				canBuild = false;
			}			
				
			if(GUI.Button(new Rect(10,230,120, 30), "Rank 1 Jewelcutter")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,270,120, 30), "Rank 1 Kennel")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,310,120, 30), "Rank 1 Stable")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,350,120, 30), "Rank 1 Tackhouse")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,390,120, 30), "Rank 1 Fishery")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,430,120, 30), "Rank 1 Weaponsmith")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,470,120, 30), "Back")){
				showProcess =false;
				buttonReady = true;
			}

			
			//End the Group
			GUI.EndGroup();
		}
		
		//END OF PROCESSING MENU
		
		if(showDefense == true){
			
			// Seven buttons end at y 300, hence h = 310.
			int w = 150, h = 310;
			var screenWidth = Screen.width;
			var screenHeight = Screen.height;
			
			var xpos = (screenWidth - w) / 2;
			var ypos = (screenHeight - h) / 2;
			
			//Begin the Group at the Center
			GUI.BeginGroup(new Rect(xpos, ypos, w, h));
			//Background Box
			GUI.Box(new Rect(0,0,w,h), "Linked Rank 1 Defensive");
			
			if(GUI.Button(new Rect(125,10,20,20), "X")){
				showDefense =false;
			}
			
			if(GUI.Button(new Rect(10,30,120, 30), "Rank 1 Roadblock")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,70,120, 30), "Rank 10 Roadblock")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock") as GameObject;
				buildConst = true;
				canBuild = false;
			}			
			
			if(GUI.Button(new Rect(10,110,120, 30), "Rank 1 Floating Docks")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,150,120, 30), "Rank 1 Lighthouse")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,190,120, 30), "Rank 1 Training Grounds")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds") as GameObject;
				buildConst = true;
				canBuild = false;
			}			
			
				if(GUI.Button(new Rect(10,230,120, 30), "Rank 1 Watchtower")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower") as GameObject;
				buildConst = true;
				canBuild = false;
			}			
				
			
			if(GUI.Button(new Rect(10,270,120, 30), "Back")){
				showDefense =false;
				buttonReady = true;
			}

			
			//End the Group
			GUI.EndGroup();
		}
		
		//END OF DEFENSIVES MENU
		
		if(showHappy == true){
			
			// Three buttons end at y 140, hence h = 150.
			int w = 150, h = 150;
			var screenWidth = Screen.width;
			var screenHeight = Screen.height;
			
			var xpos = (screenWidth - w) / 2;
			var ypos = (screenHeight - h) / 2;
			
			//Begin the Group at the Center
			GUI.BeginGroup(new Rect(xpos, ypos, w, h));
			//Background Box
			GUI.Box(new Rect(0,0,w,h), "Linked Rank 1 Happiness");
			
			if(GUI.Button(new Rect(125,10,20,20), "X")){
				showHappy =false;
			}
			
			if(GUI.Button(new Rect(10,30,120, 30), "Rank 1 Chapel")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,70,120, 30), "Rank 1 Trading Port")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port") as GameObject;
				buildConst = true;
				canBuild = false;
			}			
			
			if(GUI.Button(new Rect(10,110,120, 30), "Back")){
				showHappy =false;
				buttonReady = true;
			}
	
			
			//End the Group
			GUI.EndGroup();
		}
		
		//END OF HAPPINESS BUILDING MENU
		
		
		if(buildHere==true || buildThere==true){
				
				// The bar box is anchored to the right edge: with the default size its x is
				// Screen.width - 165, and its y is pos.y + 110 = 120.
				GUI.BeginGroup(new Rect(Screen.width - size.x - 15, pos.y+110, size.x+30, size.y+15));
				GUI.Box(new Rect(0,0,size.x+30, size.y+15), "Constructing Building");
				GUI.DrawTexture(new Rect(pos.x, pos.y+10, size.x, size.y), constBarEmpty);
				// The full texture is drawn over the empty one with width scaled by myTimer / 60,
				// so the bar shrinks as time runs: 150 px at 60 s, 75 px at 30 s, and about 2.5 px
				// when the flags clear at 1 s.
				GUI.DrawTexture(new Rect(pos.x, pos.y+10, size.x * (myTimer/60), size.y), constBarFull);
				GUI.EndGroup();
			}
		
		//END OF CONSTRUCTION BAR
				
	}
	
	
	
	// Main initializer
	void Awake() {
		// Awake runs before any Update or OnGUI, so these values replace the field initializers
		// and any Inspector values: rotation1 turns 90 degrees about the vertical axis and
		// rotation2 is no rotation.
		rotation1 =Quaternion.Euler(new Vector3(0, 90, 0));
		rotation2 =Quaternion.Euler(new Vector3(0, 0, 0));
		
	}
	
	
}
