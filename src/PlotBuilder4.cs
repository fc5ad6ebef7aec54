/*
 * Turns a clicked plot into a build menu, then runs a timed construction sequence on it. A mouse
 * click raises buttonReady, and OnGUI draws a centred menu and its category submenus. Each
 * building button stores a prefab loaded from Resources and raises buildConst or buildTer. Update
 * consumes that flag, moves the first scaffolding object onto position1 and counts myTimer down
 * from 60, swapping scaffolding stages at fixed marks before instantiating the finished prefab.
 * Update and OnGUI share the menu flags, build flags and timer as fields, so a choice made in
 * OnGUI takes effect on the following Update, and OnGUI draws a shrinking progress bar from
 * myTimer while a build runs.
 */
using System;
using UnityEngine;

[Serializable]
public class PlotBuilder4 : MonoBehaviour {
	/// <summary>
	/// Opens the main build menu in OnGUI. It is set by a click and cleared by X, by entering a
	/// submenu, or by Update whenever canBuild is false.
	/// </summary>
	public bool buttonReady = false;
	/// <summary>
	/// Each show flag opens one category submenu; the main menu hides itself when one opens and
	/// Back restores it.
	/// </summary>
	public bool showHomes = false;
	public bool showHarvest = false;
	public bool showProcess = false;
	public bool showDefense = false;
	public bool showHappy = false;
	/// <summary>
	/// Once false, Update clears every menu flag each frame. Nothing in this class sets it back to
	/// true, so a menu reopened by a later click closes again on the next Update.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// Drives the single-prefab countdown in Update while true; raised from buildConst and dropped
	/// once myTimer is 1 or less.
	/// </summary>
	public bool buildHere;
	/// <summary>
	/// One-shot request from an OnGUI button; Update consumes it on its next run and starts the
	/// single-prefab build.
	/// </summary>
	public bool buildConst;
	/// <summary>
	/// One-shot request for a build that spawns a terrain prefab plus a building prefab; Update
	/// consumes it and then drives buildThere.
	/// </summary>
	public bool buildTer;
	public bool buildThere;
	/// <summary>
	/// isBuilt, nowBuilding and notBuilding only report state: nowBuilding and notBuilding are kept
	/// opposite, and isBuilt turns true when the finished prefab appears.
	/// </summary>
	public bool isBuilt;
	public bool nowBuilding;
	public bool notBuilding = true;
	
	/// <summary>
	/// The five scaffolding stages are existing scene objects that are moved, not spawned: the
	/// current stage sits at position1 and retired stages go to constPos.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	/// <summary>
	/// Prefab chosen by the menu for single-prefab builds; buildNow receives its spawned instance.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	public GameObject constDef1;
	public GameObject constDef2;
	public GameObject constDef3;
	public GameObject constDef4;
	public GameObject constDef5;
	/// <summary>
	/// bTerrain and tBuilding are the prefabs for terrain builds; terrainStill and terrainBuild are
	/// overwritten with their spawned instances.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;
	
	/// <summary>
	/// pos and size lay out the progress bar inside its box, in GUI pixels.
	/// </summary>
	public Vector2 pos = new Vector2(20,10);
	public Vector2 size = new Vector2(150,30);
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	
	public object dConst1;
	
	public GameObject baseLot;
	
	/// <summary>
	/// Construction countdown in seconds. The progress bar divides it by 60, so the bar starts at
	/// full width. It is not reset in this class.
	/// </summary>
	public float myTimer = 60.0f;
	
	/// <summary>
	/// Pose where the current scaffolding stage and the finished building are placed on the plot.
	/// </summary>
	public Vector3 position1;
	/// <summary>
	/// Overwritten in Awake, so a value set in the inspector does not survive to a build.
	/// </summary>
	public Quaternion rotation1 = Quaternion.identity;
	/// <summary>
	/// Parking pose for scaffolding stages that are no longer shown.
	/// </summary>
	public Vector3 constPos;
	public Quaternion constRot;
	public Quaternion rotation2 = Quaternion.identity;
	
	/// <summary>
	/// Unity calls this when the object's collider is clicked; it only flags the menu, which OnGUI
	/// then draws.
	/// </summary>
	void OnMouseDown () {
		buttonReady = true;
	}

	/// <summary>
	/// Menu buttons set their flags during OnGUI, which runs after Update, so those flags are acted
	/// on here in the following frame.
	/// </summary>
	void Update () {
		// The true branch is empty; only the false case does work, closing all menus so none stays
		// open after a building is picked.
		if (canBuild == true) {
		} else {
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
		
		// Checked before the countdown block, so the first stage is placed and the first tick runs
		// in the same frame.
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
			float prevTimer = myTimer;
			// Stops the countdown after the first frame that takes it to zero or below.
			if (myTimer > 0)
				myTimer = myTimer - Time.deltaTime;
			// The scaffolding stages advance once each, on the frame the timer crosses each mark
			// (48, 36, 24, 12, 1). Each swap puts the next stage onto the plot and moves the
			// previous one to constPos.
			if (prevTimer > 48 && myTimer <= 48) {
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			// If one long frame takes the timer from 37 to 23, both the 36 and 24 blocks run in
			// order, so construction4 ends up on the plot and construction2 and construction3 are
			// both parked.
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
			// Final mark: the last stage is parked and the chosen prefab is spawned at the plot
			// pose. building holds whatever the last clicked menu button loaded.
			if (prevTimer > 1 && myTimer <= 1) {
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				buildNow = Instantiate(building, position1, rotation1) as GameObject;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			// Tests the current timer rather than the crossing, so the flag drops on the same
			// frame as the spawn and stays down afterwards.
			if (myTimer <= 1) {
				buildHere = false;
			}
		}
		
		// Same start-up as buildConst, but hands the countdown to buildThere.
		if (buildTer == true) {
			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		// Mirrors the buildHere countdown mark for mark, reading and decrementing the same myTimer
		// and moving the same scaffolding objects.
		if (buildThere == true) {
			float prevTimer = myTimer;
			if (myTimer > 0)
				myTimer = myTimer - Time.deltaTime;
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
			if (prevTimer > 1 && myTimer <= 1) {
				// Finish for terrain builds: the ground piece uses rotation2 (no turn), while the
				// structure uses rotation1 (90 degrees about Y).
				terrainStill = Instantiate(bTerrain, position1, rotation2) as GameObject;
				terrainBuild = Instantiate(tBuilding,position1, rotation1) as GameObject;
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
		
		// Runs after both blocks: whenever the timer is at 1 or below, neither countdown flag
		// survives the frame, so OnGUI stops drawing the progress bar.
		if (myTimer <= 1) {
			buildHere = false;
			buildThere = false;
		}
		
	}
		
	/// <summary>
	/// Unity can call this several times per frame. Every open window is rebuilt on each call, and
	/// GUI.Button returns true only in the pass that handles the click.
	/// </summary>
	void OnGUI () {
		int w, h, x, y, l, t;
		if (buttonReady == true) {
			w  = 150; // width  of the window
			h  = 310; // height of the window
			x  = Screen.width;  // width  of the screen
			y  = Screen.height; // height of the screen
			// Centres the window with integer division: on a 1920x1080 screen, l = (1920-150)/2 =
			// 885 and t = (1080-310)/2 = 385.
			l  = (x-w)/2;       // left side of the window
			t  = (y-h)/2;       // top side of the window
	 	
			// Button rectangles inside the group are relative to its top-left corner, so they move
			// with the centred window.
			GUI.BeginGroup(new Rect (l,t,w,h));
			GUI.Box(new Rect (0,0,w,h), "Build Something!");
			
			if(GUI.Button(new Rect(125,10,20,20), "X")) {
				buttonReady = false;
			}
			// Picking a building sets canBuild false, which makes the next Update close this menu.
			if(GUI.Button(new Rect(10,30,120,30), "Build Exclusive")) {
				// Resources.Load returns null when no asset exists at the path, and the as cast
				// also yields null for an asset that is not a GameObject.
				building = Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Latifundia") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,70,120,30), "Build Linked")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			// Category buttons swap the main window for a submenu; each submenu's Back button
			// restores buttonReady.
			if(GUI.Button(new Rect(10,110,120,30), "Linked Housing")) {
				showHomes = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10,150,120,30), "Linked Harvesting")) {
				showHarvest = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 190, 120,30), "Linked Processing")) {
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
						
			GUI.EndGroup();
		}
		 
		// Submenu heights fit their rows, which are 40 pixels apart starting at y 30: nine items
		// plus Back end at 420, inside h 430.
		if (showHomes == true) {
			w  = 150; // width  of the window
			h  = 430; // height of the window
			x  = Screen.width;  // width  of the screen
			y  = Screen.height; // height of the screen
			l  = (x-w)/2;       // left side of the window
			t  = (y-h)/2;
		
			GUI.BeginGroup(new Rect (l,t,w,h));
			GUI.Box(new Rect (0,0,w,h), "Linked Housing");
			
			if(GUI.Button(new Rect(125,10,20,20), "X")) {
				showHomes = false;
			}
			if(GUI.Button(new Rect(10,30,120,30), "Rank 1 Cottage")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,70,120,30), "Rank 5 Cottage")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,110,120,30), "Rank 1 House")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,150, 120,30), "Rank 5 House")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House") as GameObject;
				buildConst = true;
				canBuild = false;				
			}
			
			if(GUI.Button(new Rect(10,190,120,30), "Rank 7 House")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,230,120,30), "R1 Apartment Bldg")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,270,120,30), "R5 Apartment Bldg")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,310,120,30), "Rank 1 Tenement")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,350,120,30), "Rank 3 Tenement")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,390,120,30), "Back")) {
				showHomes = false;
				buttonReady = true;
			}
						
			GUI.EndGroup();
		}
		
		// Most entries here take the single-prefab path; Pasture and Quarry instead load a
		// building prefab and a terrain prefab and raise buildTer.
		if (showHarvest == true) {
			w  = 150; // width  of the window
			h  = 310; // height of the window
			x  = Screen.width;  // width  of the screen
			y  = Screen.height; // height of the screen
			l  = (x-w)/2;       // left side of the window
			t  = (y-h)/2;
		
			GUI.BeginGroup(new Rect (l,t,w,h));
			GUI.Box(new Rect (0,0,w,h), "Linked Rank 1");
			
			if(GUI.Button(new Rect(125,10,20,20), "X")) {
				showHarvest = false;
			}
			if(GUI.Button(new Rect(10,30,120,30), "Rank 1 Farm")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,70,120,30), "R1 Fishing Pier")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,110,120,30), "R1 Hunting Camp")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,150, 120,30), "R5 Hunting Camp")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,190,120,30), "Rank 1 Pasture")) {
				// Sets tBuilding and bTerrain rather than building, because the buildThere finish
				// spawns those two.
				tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture") as GameObject;
				bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass") as GameObject;
				buildTer = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,230,120,30), "Rank 1 Quarry")) {
				tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry") as GameObject;
				bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain") as GameObject;
				buildTer = true;
				canBuild = false;
			}
						
			if(GUI.Button(new Rect(10,270,120,30), "Back")) {
				showHarvest = false;
				buttonReady = true;
			}
			
			GUI.EndGroup();
		}
		
		// Tallest submenu: eleven items plus Back fill the rows from 30 to 500, inside h 510.
		if (showProcess == true) {
			
			w  = 150; // width  of the window
			h  = 510; // height of the window
			x  = Screen.width;  // width  of the screen
			y  = Screen.height; // height of the screen
			l  = (x-w)/2;       // left side of the window
			t  = (y-h)/2;
		
			GUI.BeginGroup(new Rect (l,t,w,h));
			GUI.Box(new Rect (0,0,w,h), "Linked Rank 1");
			
			if(GUI.Button(new Rect(125,10,20,20), "X")) {
				showProcess = false;
			}
			if(GUI.Button(new Rect(10,30,120,30), "Rank 1 Bakery")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,70,120,30), "Rank 1 Bank")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,110,120,30), "Rank 1 Brickmaker")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,150, 120,30), "Rank 1 Butcher Shop")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,190,120,30), "Rank 1 Grocer")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,230,120,30), "Rank 1 Jewelcutter")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,270,120,30), "Rank 1 Kennel")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,310,120,30), "Rank 1 Stable")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,350,120,30), "Rank 1 Tackhouse")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,390,120,30), "Rank 1 Fishery")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,430,120,30), "Rank 1 Weaponsmith")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,470,120,30), "Back")) {
				showProcess = false;
				buttonReady = true;
			}
						
			GUI.EndGroup();
			
		}
		
		// Same layout as the housing menu, with six items plus Back ending at 300, inside h 310.
		if (showDefense == true) {
			 
			w  = 150; // width  of the window
			h  = 310; // height of the window
			x  = Screen.width;  // width  of the screen
			y  = Screen.height; // height of the screen
			l  = (x-w)/2;       // left side of the window
			t  = (y-h)/2;
		
			GUI.BeginGroup(new Rect (l,t,w,h));
			GUI.Box(new Rect (0,0,w,h), "Linked Rank 1 Defensive");
			
			if(GUI.Button(new Rect(125,10,20,20), "X")) {
				showDefense = false;
			}
			if(GUI.Button(new Rect(10,30,120,30), "Rank 1 Roadblock")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,70,120,30), "Rank 10 Roadblock")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,110,120,30), "Rank 1 Floating Docks")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,150, 120,30), "Rank 1 Lighthouse")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,190,120,30), "Rank 1 Training Grounds")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,230,120,30), "Rank 1 Watchtower")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower") as GameObject;
				buildConst = true;
				canBuild = false;
			}			
						
			if(GUI.Button(new Rect(10,270,120,30), "Back")) {
				showDefense = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		
		// Two items plus Back end at 140, inside h 150.
		if (showHappy == true) {
			
			w  = 150; // width  of the window
			h  = 150; // height of the window
			x  = Screen.width;  // width  of the screen
			y  = Screen.height; // height of the screen
			l  = (x-w)/2;       // left side of the window
			t  = (y-h)/2;
		
			GUI.BeginGroup(new Rect (l,t,w,h));
			GUI.Box(new Rect (0,0,w,h), "Linked Rank 1 Happiness");
			
			if(GUI.Button(new Rect(125,10,20,20), "X")) {
				showHappy = false;
			}
			if(GUI.Button(new Rect(10,30,120,30), "Rank 1 Chapel")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,70,120,30), "Rank 1 Trading Port")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port") as GameObject;
				buildConst = true;
				canBuild = false;
			}
						
			if(GUI.Button(new Rect(10,110,120,30), "Back")) {
				showHappy = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		
		// Drawn while either countdown runs, placed near the right screen edge rather than
		// centred.
		if (buildHere || buildThere) {
			// With the default size of 150x30 and pos of (20,10), the box is 180 by 45 pixels, its
			// left edge 165 pixels from the right of the screen and its top at 120.
			GUI.BeginGroup(new Rect (Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
			GUI.Box(new Rect(0,0,size.x+30,size.y+15), "Constructing Building");
			GUI.DrawTexture(new Rect(pos.x,pos.y+10,size.x,size.y), constBarEmpty);
			// The full bar shrinks with the timer: at myTimer 30 it is 150*(30/60) = 75 pixels
			// wide, over the 150-pixel empty bar.
			GUI.DrawTexture(new Rect(pos.x,pos.y+10,size.x*(myTimer/60),size.y), constBarFull);
			GUI.EndGroup();
		}
		
	}
	
	/// <summary>
	/// Awake runs before the first Update, so these rotations replace any serialized values before
	/// a build can use them.
	/// </summary>
	void Awake () {
		rotation1.eulerAngles = new Vector3(0, 90, 0);
		rotation2.eulerAngles = new Vector3(0, 0, 0);
	}

}
