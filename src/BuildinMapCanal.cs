/*
 * Runs a click-to-build plot. Clicking the object opens a centered immediate-mode GUI menu, and
 * its buttons load a prefab from Resources and raise buildConst or buildTer. Update turns either
 * flag into a staged build: it counts myTimer down from 60, swaps five construction models onto
 * position1 at 48, 36, 24 and 12, then spawns the finished prefab at 1. OnGUI writes each request,
 * Update consumes it on its next frame, and OnGUI reads the timer again to draw a progress bar
 * while a build runs.
 */
using UnityEngine;

[System.Serializable]

public class BuildinMapCanal : MonoBehaviour {
	
	/// <summary>
	/// Seconds left on the build. The stage thresholds are fixed, so the 12-second spacing assumes
	/// a start at 60, and the progress bar also divides by 60.
	/// </summary>
	public float myTimer = 60.0f;	
	/// <summary>
	/// Opens the main build menu in OnGUI; a click sets it, and Update clears it whenever canBuild
	/// is false.
	/// </summary>
	public bool buttonReady = false;
	/// <summary>
	/// Each of these five flags opens one category sub-menu. The main menu clears buttonReady when
	/// it sets one, and Update clears all five once canBuild goes false.
	/// </summary>
	public bool showHomes = false;
	public bool showHarvest = false;
	public bool showProcess = false;
	public bool showDefense = false;
	public bool showHappy = false;
	/// <summary>
	/// Goes false as soon as any build is picked, and Update then keeps every menu closed on each
	/// frame.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// True while a plain build is stepping through its stages; Update clears it once myTimer
	/// reaches 1 or less.
	/// </summary>
	public bool buildHere = false;
	/// <summary>
	/// One-frame request from OnGUI for a plain build of the building prefab; Update consumes it
	/// and starts buildHere.
	/// </summary>
	public bool buildConst = false;
	/// <summary>
	/// One-frame request for a build that spawns a terrain prefab (bTerrain) and a structure prefab
	/// (tBuilding); Update consumes it and starts buildThere.
	/// </summary>
	public bool buildTer = false;
	public bool buildThere = false;
	public bool isBuilt = false;
	/// <summary>
	/// nowBuilding and notBuilding are set together as opposites when a build starts and again when
	/// it finishes.
	/// </summary>
	public bool nowBuilding = false;
	public bool notBuilding = true;
		
	/// <summary>
	/// Scene models for the five construction stages. Each is moved onto position1 while its stage
	/// shows and to constPos once the next stage replaces it; none is created or destroyed here.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	
	/// <summary>
	/// Prefab chosen by the menu for a plain build. It comes from Resources.Load, which returns
	/// null when the path matches no asset.
	/// </summary>
	public GameObject building;
	/// <summary>
	/// Instance of building spawned when a plain build finishes.
	/// </summary>
	public GameObject buildNow;
	
	private GameObject constDef1;
	private GameObject constDef2;
	private GameObject constDef3;
	private GameObject constDef4;
	private GameObject constDef5;
	
	/// <summary>
	/// Terrain and structure prefabs for a terrain build; the Pasture and Quarry buttons load both
	/// together.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	
	/// <summary>
	/// Instances spawned from bTerrain and tBuilding at the end of a terrain build.
	/// </summary>
	public GameObject terrainStill;
	public GameObject terrainBuild;
	
	/// <summary>
	/// Progress bar layout. pos offsets the bar inside its box and also shifts the box down, and
	/// size is the bar's full width and height.
	/// </summary>
	public Vector2 pos = new Vector2(20,10);
	public Vector2 size = new Vector2(150,30);
	
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	
	public object dConst1;
	
	public GameObject baseLot;

	/// <summary>
	/// Where the current stage model and the finished prefabs are placed.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1 ;
	
	/// <summary>
	/// Spot each stage model is moved to once the next stage replaces it.
	/// </summary>
	public Vector3 constPos;
	public Quaternion constRot;
	
	/// <summary>
	/// Rotation for the terrain prefab, kept apart from rotation1, which the structure uses.
	/// </summary>
	public Quaternion rotation2 = Quaternion.identity;
	
	/// <summary>
	/// Unity calls this on a click over this object's collider. It only raises the flag, and Update
	/// hides the menu again on the next frame if canBuild is already false.
	/// </summary>
	public void OnMouseDown() {
		
		buttonReady = true;
	}	
		
	public void Update () {
		
		// Once a build is picked canBuild is false, so the else branch clears every menu flag on
		// each frame; this is what closes the panel after a build button in OnGUI.
		if (canBuild == true){
			
		} else {
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
		
		// Consumed on the first frame it is seen, so the first stage model is placed once and the
		// countdown starts on that same frame.
		if (buildConst) {
			canBuild = false;
			buildConst = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildHere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		
		if (buildHere) {
			 // The value from before the decrement lets each threshold test catch the crossing
			 // itself. Example: lastTimer 48.02 and deltaTime 0.03 give myTimer 47.99, so only the
			 // 48 branch fires. A 14-second frame from 49 to 35 fires both the 48 and 36 branches,
			 // in that order, leaving stage 3 on the plot.
			 float lastTimer = myTimer;
			 // The guard stops the decrement once the timer reaches zero or below.
			 if (myTimer > 0) myTimer -= Time.deltaTime; 
			// Each stage swap fires on the one frame in which myTimer first drops to or below its
			// threshold, so a long frame cannot step over a stage and no stage fires twice.
			if (lastTimer > 48 && myTimer <= 48) {
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			} if (lastTimer > 36 && myTimer <= 36) {
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			} if (lastTimer > 24 && myTimer <= 24) {
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			} if (lastTimer > 12 && myTimer <= 12) {
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			} if (lastTimer > 1 && myTimer <= 1) {
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				// This branch runs only on the frame in which myTimer drops to or below 1, so the
				// finished building is instantiated exactly once.
				buildNow = (GameObject)Instantiate(building, position1, rotation1) ;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			} if (myTimer <= 1) {
				buildHere = false;
			}
		}
		
		// Starts the same way as buildConst but sets buildThere, so the terrain path runs.
		if (buildTer) {
			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		// Uses the same stage schedule and the same myTimer as buildHere; only the final step
		// differs.
		if (buildThere) {
			float lastTimer = myTimer;
			if (myTimer > 0) myTimer -= Time.deltaTime;
			if (lastTimer > 48 && myTimer <= 48) {
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			} if (lastTimer > 36 && myTimer <= 36) {
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			} if (lastTimer > 24 && myTimer <= 24) {
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			} if (lastTimer > 12 && myTimer <= 12) {
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			} if (lastTimer > 1 && myTimer <= 1) {
				// The terrain is placed with rotation2 and the structure with rotation1, both at
				// position1.
				terrainStill = (GameObject)Instantiate(bTerrain, position1, rotation2);
				terrainBuild = (GameObject)Instantiate(tBuilding, position1, rotation1);
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			} if (myTimer <= 1) {
				buildThere = false;
			}
		}
	}
	
	/// <summary>
	/// Unity can call this several times per frame. Each call redraws every open panel from the
	/// flags, and button presses only set flags for Update to act on.
	/// </summary>
	public void OnGUI (){
	
	if (buttonReady) {
			
			int width = 150;
			int height = 310;

			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			// Centers the panel with integer math; on a 1920x1080 screen this 150x310 panel gets
			// left 885 and top 385.
			int left = (screenWidth - width) / 2;
			int top = (screenHeight - height) / 2;
	
	        GUI.BeginGroup (new Rect (left, top, width, height));
			
			GUI.Box (new Rect (0,0, width,height), "Build Something!");
			// Rects inside BeginGroup are relative to the group's top-left corner.
			if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect (10, 30, 120, 30), "Build Exclusive")) {
				// The path is relative to a Resources folder and must match the asset name
				// exactly, spaces included.
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Exclusives/Rank 1 Cargo Dock");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect (10, 70, 120, 30), "Build Linked")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
				buildConst = true;
				canBuild = false;
			}
			
			// Switches to a sub-menu by clearing buttonReady; that panel's Back button reverses
			// this.
			if (GUI.Button (new Rect (10, 110, 120, 30), "Linked Housing")) {
				showHomes = true;
				buttonReady = false;
			} 
			
			if (GUI.Button (new Rect (10, 150, 120, 30), "Linked Harvesting")) {
				showHarvest = true;
				buttonReady = false;
			} 
			
			if (GUI.Button (new Rect (10, 190, 120, 30), "Linked Processing")) {
				showProcess = true;
				buttonReady = false;
			} 
			if (GUI.Button (new Rect (10, 230, 120, 30), "Linked Defense")) {
				showDefense = true;
				buttonReady = false;
			} 
			if (GUI.Button (new Rect (10, 270, 120, 30), "Linked Happiness")) {
				showHappy = true;
				buttonReady = false;
			} 
	
			GUI.EndGroup();
			
			/////////////////////////////
			///////// LINKED HOMES
			/////////////////////////////
		}
		
		// Panel heights allow 40 pixels per button row, so 430 fits nine buildings plus Back.
		if (showHomes == true) {
			
			var width = 150;
			var height = 430;

			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - width) / 2;
			int top = (screenHeight - height) / 2;
	
	        GUI.BeginGroup (new Rect (left, top, width, height));
			
			GUI.Box (new Rect (0,0, width,height), "Linked Housing");
			if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
				showHomes = false;
			}
			
			if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Cottage")) {
				// A building button sets the request flag and canBuild together; Update then
				// starts the build and closes this panel.
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 5 Cottage")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 House")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
				buildConst = true;
				canBuild = false;
			}			
			if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 5 House")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
				buildConst = true;
				canBuild = false;
			}			
			if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 7 House")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
				buildConst = true;
				canBuild = false;
			}			
			if (GUI.Button (new Rect (10, 230, 120, 30), "R1 Apartment Bldg")) {
				// The trailing period is part of the path string and must match the asset name.
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
			}			
			if (GUI.Button (new Rect (10, 270, 120, 30), "R5 Apartment Bldg")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 310, 120, 30), "Rank 1 Tenement")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 350, 120, 30), "Rank 3 Tenement")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 390, 120, 30), "Back")) {
				showHomes = false;
				buttonReady = true;
			}
	
			GUI.EndGroup();
		}
		
		/////////////////////////////
		///////// LINKED HARVESTING
		/////////////////////////////
		if (showHarvest == true) {
			
			var width = 150;
			var height = 310;

			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - width) / 2;
			int top = (screenHeight - height) / 2;
	
	        GUI.BeginGroup (new Rect (left, top, width, height));
			
			GUI.Box (new Rect (0,0, width, height), "Linked Rank 1");
			if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
				showHarvest = false;
			}
			
			if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Farm")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
				buildConst = true;
				canBuild = false;
			}			
			if (GUI.Button (new Rect (10, 70, 120, 30), "R1 Fishing Pier")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
				buildConst = true;
				canBuild = false;
			}			
			if (GUI.Button (new Rect (10, 110, 120, 30), "R1 Hunting Camp")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 150, 120, 30), "R5 Hunting Camp")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
				buildConst = true;
				canBuild = false;
			}			
			if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Pasture")) {
				// Terrain builds load two prefabs and raise buildTer instead of buildConst.
				tBuilding = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
				bTerrain = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
				buildTer = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Quarry")) {
				tBuilding = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
				bTerrain = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
				buildTer = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 270, 120, 30), "Back")) {
				showHarvest = false;
				buttonReady = true;
			}
	
			GUI.EndGroup();
		}

		
		if (showProcess == true) {

			var width = 150;
			// 510 fits eleven buildings plus Back at 40 pixels per row.
			var height = 510;

			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - width) / 2;
			int top = (screenHeight - height) / 2;
	
	        GUI.BeginGroup (new Rect (left, top, width, height));
			
			GUI.Box (new Rect (0,0, width, height), "Linked Rank 1");
			if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
				showProcess = false;
			}
			
			if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Bakery")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 1 Bank")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 Brickmaker")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 1 Butcher Shop")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Grocer")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Jewelcutter")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect (10, 270, 120, 30), "Rank 1 Kennel")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
				buildConst = true;
				canBuild = false;
			}
				
			if (GUI.Button (new Rect (10, 310, 120, 30), "Rank 1 Stable")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
				buildConst = true;
				canBuild = false;
			}

			if (GUI.Button (new Rect (10, 350, 120, 30), "Rank 1 Tackhouse")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect (10, 390, 120, 30), "Rank 1 Fishery")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
				buildConst = true;
				canBuild = false;
			}

			if (GUI.Button (new Rect (10, 430, 120, 30), "Rank 1 Weaponsmith")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
				buildConst = true;
				canBuild = false;
			}
		
			if (GUI.Button (new Rect (10, 470, 120, 30), "Back")) {
				showProcess = false;
				buttonReady = true;
			}
	
			GUI.EndGroup();
		}
		
		/////////////////////////////
		///////// LINKED DEFENSE
		/////////////////////////////
		if (showDefense == true) {
			
			var width = 150;
			var height = 310;

			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - width) / 2;
			int top = (screenHeight - height) / 2;
	
	        GUI.BeginGroup (new Rect (left, top, width, height));
			
			GUI.Box (new Rect (0,0, width, height), "Linked Rank 1 Defensive");
			if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
				showDefense = false;
			}
			
			if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Roadblock")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 10 Roadblock")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 Floating Docks")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
				buildConst = true;
				canBuild = false;
			}			
			if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 1 Lighthouse")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
				buildConst = true;
				canBuild = false;
			}			
			if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Training Grounds")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
				buildConst = true;
				canBuild = false;
			}			
			if (GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Watchtower")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 270, 120, 30), "Back")) {
				showDefense = false;
				buttonReady = true;
			}
	
			GUI.EndGroup();
		}
		
		/////////////////////////////
		///////// LINKED HAPPINESS
		/////////////////////////////
		if (showHappy == true) {
			
			var width = 150;
			// 150 fits two buildings plus Back.
			var height = 150;

			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - width) / 2;
			int top = (screenHeight - height) / 2;
	
	        GUI.BeginGroup (new Rect (left, top, width, height));
			
			GUI.Box (new Rect (0,0, width, height), "Linked Rank 1 Happiness");
			if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
				showHappy = false;
			}
			
			if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Chapel")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
				buildConst = true;
				canBuild = false;
			}			
			if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 1 Trading Port")) {
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 110, 120, 30), "Back")) {
				showHappy = false;
				buttonReady = true;
			}
	
			GUI.EndGroup();
		}
		
		///////////////////////////
		//////BUILD TIMER
		//////////////////////////
		if (buildHere == true || buildThere == true) {
			
	        // The bar shows for either build type, and since both read the same myTimer, one bar
	        // serves both. With size 150x30 and pos.y 10, the box sits 165 from the right edge and
	        // 120 from the top, and measures 180 by 45.
	        GUI.BeginGroup (new Rect (Screen.width - size.x - 15, pos.y + 110,size.x + 30, size.y + 15));
			GUI.Box (new Rect (0, 0, size.x + 30, size.y + 15), "Constructing Building");
	        GUI.DrawTexture (new Rect (pos.x ,pos.y + 10 ,size.x ,size.y), constBarEmpty);
	        // The filled width scales with the time left, so the bar shrinks as the build runs; at
	        // myTimer 30 with size.x 150 it is 75 wide.
	        GUI.DrawTexture (new Rect (pos.x ,pos.y + 10 ,size.x * (myTimer /60) ,size.y), constBarFull);
	        GUI.EndGroup();
	    }
	}
	
	/// <summary>
	/// Awake runs when the object loads; rotation2 already
	/// starts as Quaternion.identity, which is the same as zero Euler angles.
	/// </summary>
	public void Awake () {

		rotation2.eulerAngles = new Vector3(0, 0, 0);
	}
}
