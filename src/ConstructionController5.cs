/*
 * A clickable lot that opens a build menu, runs a timed construction sequence and then spawns the
 * finished prefab. Clicking the lot sets buttonReady, and OnGUI then draws a centred menu with
 * five category submenus. Picking an entry loads a prefab through Resources.Load and raises
 * buildConst, or buildTer for entries that also place terrain. On its next run, Update takes that
 * request and counts myTimer down from 60 seconds. As thresholds pass, it swaps five stage objects
 * into position1 and moves the previous stage to constPos. When the timer crosses 1 second, Update
 * instantiates the finished prefab or prefabs. Every placement uses rotation1, which Awake turns
 * to a 90° yaw.
 */
using UnityEngine;

[System.Serializable]
public class ConstructionController5 : MonoBehaviour {
	
	/// <summary>
	/// Set when this object's collider is clicked; while true, OnGUI draws the top-level menu.
	/// Update clears it every frame that canBuild is false.
	/// </summary>
	public bool buttonReady = false;
	/// <summary>
	/// Each show flag opens one submenu. The category and Back buttons switch panels by flipping a
	/// show flag and buttonReady in opposite directions.
	/// </summary>
	public bool showHomes = false;
	public bool showHarvest = false;
	public bool showProcess = false;
	public bool showDefense = false;
	public bool showHappy = false;
	/// <summary>
	/// Every build choice clears this, and so does Update when it takes a request. While it is
	/// false, Update clears all menu flags each frame, so no menu stays open once a build has
	/// started. No code here sets it back to true.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// True while the single-building countdown runs. It also keeps the progress bar drawn.
	/// </summary>
	public bool buildHere = false;
	/// <summary>
	/// One-frame request raised by a menu button. Update clears it on its next run and starts the
	/// buildHere countdown.
	/// </summary>
	public bool buildConst = false;
	/// <summary>
	/// Terrain counterpart of buildConst; it leads to the buildThere countdown.
	/// </summary>
	public bool buildTer = false;
	public bool buildThere = false;
	/// <summary>
	/// isBuilt is only ever set true. nowBuilding and notBuilding always change together and hold
	/// opposite values.
	/// </summary>
	public bool isBuilt = false;
	public bool nowBuilding = false;
	public bool notBuilding = true;
	/// <summary>
	/// The five stage objects are moved between position1 and constPos, never created or destroyed.
	/// All five must be assigned, because Update reads their transforms.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	/// <summary>
	/// Prefab chosen from the menu and instantiated into buildNow when the buildHere countdown
	/// ends. Its Resources path must name an asset under a Resources folder, because Resources.Load
	/// returns null otherwise.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	private GameObject constDef1;
	private GameObject constDef2;
	private GameObject constDef3;
	private GameObject constDef4;
	private GameObject constDef5;
	/// <summary>
	/// Terrain-path prefab pair: bTerrain is placed with rotation2 and tBuilding with rotation1,
	/// both at position1.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	/// <summary>
	/// Receives the two instances spawned at the end of the terrain path.
	/// </summary>
	public GameObject terrainStill;
	public GameObject terrainBuild;
	/// <summary>
	/// Progress-bar layout. size is the bar's dimensions, and pos offsets the bar inside its box.
	/// pos.y also sets the box's screen top: 10 + 110 = 120 by default.
	/// </summary>
	public Vector2 pos = new Vector2(20, 10);
	public Vector2 size = new Vector2(150, 30);
	/// <summary>
	/// Empty texture drawn at full width; the full texture is drawn over it at a width set by the
	/// timer.
	/// </summary>
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	public object dConst1;
	public GameObject baseLot;
	/// <summary>
	/// Seconds left in a build, starting at 60; both build paths count down this same field. The
	/// stage thresholds are fixed at 48, 36, 24, 12 and 1, so a different start value changes only
	/// how long stage 1 lasts. The bar width divides by 60, so the bar would no longer start full.
	/// </summary>
	public float myTimer = 60.0f;
	/// <summary>
	/// Where the active stage, the finished building and the terrain appear. The default is the
	/// world origin unless set on the component.
	/// </summary>
	public Vector3 position1 = new Vector3();
	public Quaternion rotation1 = Quaternion.identity;
	/// <summary>
	/// Where a stage object is moved once the next stage replaces it.
	/// </summary>
	public Vector3 constPos;
	public Quaternion constRot;
	/// <summary>
	/// Used only for the bTerrain instance. Awake sets it to zero Euler angles, the same as its
	/// initial value.
	/// </summary>
	public Quaternion rotation2 = Quaternion.identity;
	
	/// <summary>
	/// Unity calls this when the pointer is pressed over this object's collider. It only opens the
	/// menu, and once canBuild is false, Update clears the flag again.
	/// </summary>
	void OnMouseDown () {
	
		buttonReady = true;
	
	}
	
	/// <summary>
	/// Runs both build paths as small state machines. A request flag starts a countdown flag, which
	/// in turn advances the stage swaps and ends with a spawn.
	/// </summary>
	void Update () {
	
		// The empty branch does nothing; only the else branch matters, closing every menu once a
		// build has been chosen.
		if (canBuild) {
			
		}
		else {
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
		// Takes the request raised in OnGUI and shows stage 1 at position1. buildConst is cleared
		// here so this block runs once per request.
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
			
			// The previous value is kept so each threshold fires only on the frame the timer
			// crosses it. For example, if a long frame takes the timer from 37 to 23, both the 36
			// and 24 swaps run in order in that frame. Stage 3 is then placed and at once replaced
			// by stage 4.
			float prevTimer = myTimer;
			// Stops lowering the timer once it is at zero or below; a single large deltaTime can
			// still carry it below zero.
			if (myTimer > 0) {
				
				myTimer -= Time.deltaTime;
				
				}
			
			// Stage 2 replaces stage 1 at 48 seconds left, so each stage lasts 12 seconds (60, 48,
			// 36, 24, 12). The swap runs once, on the frame the timer crosses the mark.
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
					
			// The build completes on the frame the timer crosses 1 second, not 0. Stage 5 is moved
			// to constPos and the finished prefab is spawned at position1.
			if (prevTimer > 1 && myTimer <= 1) {
			
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				buildNow = Instantiate(building, position1, rotation1) as GameObject;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
				
				}
				
			// Ends the build once the timer is at or below 1. The spawn above fires on the frame
			// that crosses 1, so both run on that same frame.
			if (myTimer <= 1) {
			
				buildHere = false;
			
			}
			
		}
		
		
		
		// Starts the terrain path. It matches the block above except for what it spawns at the
		// end.
		if (buildTer) {
			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		if (buildThere) {
			
			// Same crossing test as the buildHere path. It reads and writes the shared myTimer
			// field.
			float prevTimer = myTimer;
			if (myTimer > 0) {
				
				myTimer -= Time.deltaTime;
				
				}
			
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
				// The ground piece gets rotation2 (no yaw) and the structure gets rotation1 (90°
				// yaw), so the two are placed with different orientations.
				terrainStill = Instantiate(bTerrain, position1, rotation2) as GameObject;
				terrainBuild = Instantiate(tBuilding, position1, rotation1) as GameObject;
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
	/// Unity can call OnGUI several times per frame, once per GUI event. GUI.Button returns true
	/// only during the event that registers the click, so each flag change happens once. Each panel
	/// is drawn from its own flag, so several true flags draw overlapping panels.
	/// </summary>
	void OnGUI () {
	if (buttonReady) {
		
		// Centres the panel: on a 1920×1080 screen, left = (1920−150)/2 = 885 and top =
		// (1080−310)/2 = 385.
		int width = 150;
		int height = 310;
		int screenWidth = Screen.width;
		int screenHeight = Screen.height;
		int left = (screenWidth - width) / 2;
		int top = (screenHeight - height) / 2;
		
		GUI.BeginGroup (new Rect ( left, top, width, height));
		GUI.Box(new Rect (0, 0, width, height), "Build Something!");
		// Closes the top menu without opening another panel.
		if (GUI.Button(new Rect(125, 10, 20, 20), "X")) {
			buttonReady = false;
		}
		// These two entries skip the submenus and start a building directly from the top menu.
		if (GUI.Button(new Rect(10, 30, 120, 30), "Build Exclusive")) {
			building = Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Church") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10, 70, 120, 30), "Build Linked")) {
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10, 110, 120, 30), "Linked Housing")) {
			
			// Opens the submenu and hides this menu; the submenu's Back button reverses both
			// flags.
			showHomes = true;
			buttonReady = false;
			
		}
		if (GUI.Button(new Rect(10, 150, 120, 30), "Linked Harvesting")) {
			
			showHarvest = true;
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
		
		if (showHomes) {
			
			int width = 150;
			// Nine entries plus Back are spaced 40 px apart from y = 30, so the last button ends
			// at 390 + 30 = 420. That leaves 10 px inside the 430 height.
			int height = 430;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - width) / 2;
			int top = (screenHeight - height) / 2;
			
			GUI.BeginGroup (new Rect ( left, top, width, height));
			GUI.Box(new Rect (0, 0, width, height), "Linked Housing");
			if (GUI.Button(new Rect(125, 10, 20, 20), "X")) {
				showHomes = false;
			}
			if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Cottage")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 5 Cottage")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 House")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 5 House")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 7 House")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 230, 120, 30), "R1 Apartment Bldg")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 270, 120, 30), "R5 Apartment Bldg")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Tenement")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 350, 120, 30), "Rank 3 Tenement")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			// Returns to the top menu. The X button above only closes this panel.
			if (GUI.Button(new Rect(10, 390, 120, 30), "Back")) {
				showHomes = false;
				buttonReady = true;
			}
			GUI.EndGroup();
			
		}
		
		if (showHarvest) {
			
			int width = 150;
			int height = 310;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - width) / 2;
			int top = (screenHeight - height) / 2;
			
			GUI.BeginGroup (new Rect ( left, top, width, height));
			GUI.Box(new Rect (0, 0, width, height), "Linked Rank 1");
			if (GUI.Button(new Rect(125, 10, 20, 20), "X")) {
				showHarvest = false;
			}
			if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Farm")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 70, 120, 30), "R1 Fishing Pier")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 110, 120, 30), "R1 Hunting Camp")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 150, 120, 30), "R5 Hunting Camp")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			// Pasture and Quarry take the terrain path. They set tBuilding and bTerrain and raise
			// buildTer instead of building and buildConst.
			if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Pasture")) {
				tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture") as GameObject;
				bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass") as GameObject;
				buildTer = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Quarry")) {
				tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry") as GameObject;
				bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain") as GameObject;
				buildTer = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 270, 120, 30), "Back")) {
				showHarvest = false;
				buttonReady = true;
			}
			GUI.EndGroup();
			
		}
		
		if (showProcess) {
			
			int width = 150;
			// Eleven entries plus Back run from y = 30 to 470 + 30 = 500, inside the 510 height.
			int height = 510;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - width) / 2;
			int top = (screenHeight - height) / 2;
			
			GUI.BeginGroup (new Rect ( left, top, width, height));
			GUI.Box(new Rect (0, 0, width, height), "Linked Rank 1");
			if (GUI.Button(new Rect(125, 10, 20, 20), "X")) {
				showProcess = false;
			}
			if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Bakery")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Bank")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Brickmaker")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Butcher Shop")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Grocer")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Jewelcutter")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 270, 120, 30), "Rank 1 Kennel")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Stable")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 350, 120, 30), "Rank 1 Tackhouse")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 390, 120, 30), "Rank 1 Fishery")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 430, 120, 30), "Rank 1 Weaponsmith")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 470, 120, 30), "Back")) {
				showProcess = false;
				buttonReady = true;
			}
			GUI.EndGroup();
			
		}

		if (showDefense) {
			
			int width = 150;
			int height = 310;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - width) / 2;
			int top = (screenHeight - height) / 2;
			
			GUI.BeginGroup (new Rect ( left, top, width, height));
			GUI.Box(new Rect (0, 0, width, height), "Linked Rank 1 Defensive");
			if (GUI.Button(new Rect(125, 10, 20, 20), "X")) {
				showDefense = false;
			}
			if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Roadblock")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 10 Roadblock")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Floating Docks")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Lighthouse")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Training Grounds")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Watchtower")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 270, 120, 30), "Back")) {
				showDefense = false;
				buttonReady = true;
			}
			GUI.EndGroup();
			
		}
		
		if (showHappy) {
			
			int width = 150;
			// Two entries plus Back end at 110 + 30 = 140, inside the 150 height.
			int height = 150;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - width) / 2;
			int top = (screenHeight - height) / 2;
			
			GUI.BeginGroup (new Rect ( left, top, width, height));
			GUI.Box(new Rect (0, 0, width, height), "Linked Rank 1 Happiness");
			if (GUI.Button(new Rect(125, 10, 20, 20), "X")) {
				showHappy = false;
			}
			if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Chapel")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Trading Port")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 110, 120, 30), "Back")) {
				showHappy = false;
				buttonReady = true;
			}
			GUI.EndGroup();
			
		}

		// The progress bar shows during either build path and disappears once the timer reaches 1
		// and the path's flag is cleared.
		if (buildHere || buildThere) {
			GUI.BeginGroup (new Rect (Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
			GUI.Box(new Rect(0, 0, size.x + 30, size.y + 15), "Constructing Building");
			GUI.DrawTexture (new Rect (pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
			// The fill width is size.x × myTimer / 60. With the default 150, it is 150 px at the
			// start, 75 px at 30 seconds and 2.5 px at 1 second.
			GUI.DrawTexture (new Rect (pos.x, pos.y + 10, size.x * (myTimer / 60), size.y), constBarFull);
			GUI.EndGroup();
		}
	}
	
	/// <summary>
	/// Runs once when the component loads, before any build can start. Setting eulerAngles on these
	/// fields changes the stored quaternions, because they are fields and not properties.
	/// </summary>
	void Awake() {
	
		rotation1.eulerAngles = new Vector3(0, 90, 0);
		rotation2.eulerAngles = new Vector3(0, 0, 0);
	
	}
}
