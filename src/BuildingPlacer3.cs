/*
 * Lets the player click this plot, pick a building from a set of immediate-mode GUI menus, and
 * then plays a timed construction sequence before spawning the chosen prefab. OnMouseDown opens
 * the main menu. OnGUI draws whichever panel flag is set, and each build button loads a prefab
 * from Resources and raises a one-shot request flag. Update consumes that request on its next
 * pass, closes every menu by clearing canBuild, and runs a 60-second countdown in myTimer that
 * swaps five scaffold objects onto position1 in turn. Plain requests spawn one prefab, while
 * terrain requests spawn a ground prefab and a structure prefab together.
 */
using UnityEngine;

[System.Serializable]
public class BuildingPlacer3 : MonoBehaviour
{
	public bool buttonReady;
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess;
	public bool showDefense;
	public bool showHappy;
	/// <summary>
	/// Only ever set to false in this class. Once it is false, Update clears every menu flag on
	/// each frame, so after one build request no menu from this plot can be shown again.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// buildHere and buildThere are true while the matching countdown runs in Update. OnGUI also
	/// draws the progress bar while either of them is true.
	/// </summary>
	public bool buildHere;
	/// <summary>
	/// One-shot requests raised by the menu buttons: buildConst spawns the single prefab in
	/// building, and buildTer spawns the pair bTerrain and tBuilding. Update resets each flag on
	/// the frame it reads it.
	/// </summary>
	public bool buildConst;
	public bool buildTer;
	public bool buildThere;
	/// <summary>
	/// Status flags. nowBuilding is true from the start of a countdown until the frame the prefab
	/// spawns, and every assignment in this class sets notBuilding to its opposite.
	/// </summary>
	public bool isBuilt;
	public bool nowBuilding;
	public bool notBuilding = true;
	/// <summary>
	/// The five scaffold stages, in order. Each one is moved onto position1 in turn and then parked
	/// at constPos when the next stage replaces it.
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
	/// Prefabs for a terrain build: bTerrain is the ground piece and tBuilding the structure.
	/// terrainStill and terrainBuild receive the spawned copies.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;
	/// <summary>
	/// Progress bar layout. pos places the bar inside its box (x 20, y 10 + 10), and size gives its
	/// full width and height in pixels.
	/// </summary>
	public Vector2 pos = new Vector2(20, 10);
	public Vector2 size = new Vector2 (150, 30);
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	public object dConst1;
	public GameObject baseLot;
	/// <summary>
	/// Seconds left in the countdown. Both build paths read and decrement this same value, and the
	/// bar divides it by 60 to get its fill.
	/// </summary>
	public float myTimer = 60f;
	/// <summary>
	/// Spot where the scaffolds and the finished prefabs are placed. constPos and constRot are
	/// where used scaffolds are sent.
	/// </summary>
	public Vector3 position1;
	/// <summary>
	/// Overwritten in Awake with a 270-degree yaw. rotation2 ends up as identity.
	/// </summary>
	public Quaternion rotation1 = Quaternion.identity;
	public Vector3 constPos;
	public Quaternion constRot;
	public Quaternion rotation2 = Quaternion.identity;

	/// <summary>
	/// Unity calls this when the mouse is pressed over this object's collider. It only opens the
	/// main menu, which OnGUI draws on its next pass.
	/// </summary>
	public virtual void OnMouseDown ()
	{
		buttonReady = true;
	}

	public virtual void Update() {
		if (canBuild == true) {
		}
		else {
			// A build button sets canBuild false, so on the next Update any open panel closes,
			// even if it is the submenu that raised the request.
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
		// Consumes the request on the first Update after the click. The first scaffold goes onto
		// the plot and the countdown starts on that same frame.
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
			// The value before this frame's decrement is kept so that each threshold test below
			// fires only on the frame the timer passes it, not on every later frame.
			float prevTimer = myTimer;
			if (myTimer > 0f) {
				myTimer -= Time.deltaTime;
			}
			// Each stage swap fires once, on the frame where the timer crosses down through 48.02,
			// 36.02, 24.02, 12.02 or 1.02. The next scaffold is moved onto the plot and
			// the previous one is sent to constPos.
			if (myTimer <= 48.02f) {
				// For example, with 0.02-second frames a timer going from 48.03 to 48.01 passes
				// this test once, and on the next frame prevTimer is 48.01 so nothing happens. A
				// long frame can cross two thresholds at once. The blocks then run in order,
				// leaving the later scaffold on the plot.
				if(prevTimer > 48.02f) {
					construction2.transform.position = position1;
					construction2.transform.rotation = rotation1;
					construction1.transform.position = constPos;
					construction1.transform.rotation = constRot;
				}
			}
			if (myTimer <= 36.02f) {
				if(prevTimer > 36.02f) {
					construction3.transform.position = position1;
					construction3.transform.rotation = rotation1;
					construction2.transform.position = constPos;
					construction2.transform.rotation = constRot;
				}
			}
			if (myTimer <= 24.02f) {
				if(prevTimer > 24.02f) {
					construction4.transform.position = position1;
					construction4.transform.rotation = rotation1;
					construction3.transform.position = constPos;
					construction3.transform.rotation = constRot;
				}
			}
			if (myTimer <= 12.02f) {
				if(prevTimer > 12.02f) {
					construction5.transform.position = position1;
					construction5.transform.rotation = rotation1;
					construction4.transform.position = constPos;
					construction4.transform.rotation = constRot;
				}
			}
			// The finished building is spawned on the frame the timer crosses 1.02 seconds
			// left, so the timer never counts the final second. Instantiate runs once, on that
			// frame.
			if (myTimer <= 1.02f) {
				if(prevTimer > 1.02f) {
					construction5.transform.position = constPos;
					construction5.transform.rotation = constRot;
					buildNow = Instantiate (building, position1, rotation1) as GameObject;
					isBuilt = true;
					nowBuilding = false;
					notBuilding = true;
				}
			}
			// This runs after the 1.02 spawn test, so the spawn has already fired by now. For
			// example, a step from 1.01 to 0.99 ends the countdown one frame after the spawn. If
			// one frame crosses both values, the countdown ends on the spawn frame itself.
			if (myTimer <= 1) {
				buildHere = false;
			}
		}
		// Same start as buildConst, but it begins the terrain countdown. It shares myTimer with
		// the plain path.
		if (buildTer == true) {
			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		if (buildThere == true) {
			float prevTimer = myTimer;
			if (myTimer > 0f) {
				myTimer -= Time.deltaTime;
			}
			// The scaffold swaps here match the plain path stage for stage, with the same
			// 12-second spacing.
			if (myTimer <= 48.02f) {
				if (prevTimer > 48.02f) {
					construction2.transform.position = position1;
					construction2.transform.rotation = rotation1;
					construction1.transform.position = constPos;
					construction1.transform.rotation = constRot;
				}
			}
			if (myTimer <= 36.02f) {
				if (prevTimer > 36.02f) {
					construction3.transform.position = position1;
					construction3.transform.rotation = rotation1;
					construction2.transform.position = constPos;
					construction2.transform.rotation = constRot;
				}
			}
			if (myTimer <= 24.02f) {
				if (prevTimer > 24.02f) {
					construction4.transform.position = position1;
					construction4.transform.rotation = rotation1;
					construction3.transform.position = constPos;
					construction3.transform.rotation = constRot;
				}
			}
			if (myTimer <= 12.02f) {
				if (prevTimer > 12.02f) {
					construction5.transform.position = position1;
					construction5.transform.rotation = rotation1;
					construction4.transform.position = constPos;
					construction4.transform.rotation = constRot;
				}
			}
			if (myTimer <= 1.02f) {
				if (prevTimer > 1.02f) {
					// The ground piece uses rotation2 while the structure uses the 270-degree
					// rotation1. The returned copies replace whatever terrainStill and
					// terrainBuild held before.
					terrainStill = Instantiate (bTerrain, position1, rotation2) as GameObject;
					terrainBuild = Instantiate (tBuilding, position1, rotation1) as GameObject;
					construction5.transform.position = constPos;
					construction5.transform.rotation = constRot;
					isBuilt = true;
					nowBuilding = false;
					notBuilding = true;
				}
			}
			if (myTimer <= 1) {
				buildThere = false;
			}
		}
	}

	public virtual void OnGUI ()
	{
		// Each panel is a fixed-size group centered by integer division. For example, on a
		// 1920x1080 screen this 150x310 box gets x = 885 and y = 385. Controls inside the group
		// use coordinates relative to it.
		if (buttonReady == true) {
			int width = 150;
			int height = 310;

			int screenH = Screen.width;
			int screenV = Screen.height;

			int x = (screenH - width) / 2;
			int y = (screenV - height) / 2;
			GUI.BeginGroup (new Rect (x, y, width, height));
			GUI.Box (new Rect (0, 0, width, height), "Build Something!");
			// X only hides this panel. The submenu buttons below hide it by clearing buttonReady
			// while setting their own flag, so one panel is drawn at a time.
			if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
				buttonReady = false;
			}
			if (GUI.Button (new Rect (10, 30, 120, 30), "Build Exclusive")) {
				// The result is cast with as, so an asset that is missing or is not a GameObject
				// leaves building null. Setting canBuild here makes Update close every menu on its
				// next pass.
				building = Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Mineral Mine") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 70, 120, 30), "Build Linked")) {
				// Terrain build: the structure and its ground piece are loaded as a pair and are
				// spawned together when the countdown finishes.
				tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry") as GameObject;
				bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain") as GameObject;
				buildTer = true;
				canBuild = false;
			}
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
			GUI.EndGroup ();
		}
		// The housing panel is 430 pixels tall to fit nine entries plus Back, in 40-pixel steps
		// from y 30.
		if (showHomes == true) {
			int widthH = 150;
			int heightH = 430;

			int screenHH = Screen.width;
			int screenVH = Screen.height;

			int xH = (screenHH - widthH) / 2;
			int yH = (screenVH - heightH) / 2;
			GUI.BeginGroup(new Rect(xH, yH, widthH, heightH));
			GUI.Box (new Rect (0, 0, widthH, heightH), "Linked Housing");
			if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
				showHomes = false;
			}
			if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Cottage")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 5 Cottage")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 House")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 5 House")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 7 House")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 230, 120, 30), "R1 Apartment Bldg")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 270, 120, 30), "R5 Apartment Bldg")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 310, 120, 30), "Rank 1 Tenement")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 350, 120, 30), "Rank 3 Tenement")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			// Back returns to the main menu by raising buttonReady again.
			if (GUI.Button (new Rect (10, 390, 120, 30), "Back")) {
				showHomes = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		if (showHarvest == true) {
			int widthHa = 150;
			int heightHa = 310;

			int screenHHa = Screen.width;
			int screenVHa = Screen.height;

			int xHa = (screenHHa - widthHa) / 2;
			int yHa = (screenVHa - heightHa) / 2;
			GUI.BeginGroup(new Rect(xHa, yHa, widthHa, heightHa));
			GUI.Box (new Rect (0, 0, widthHa, heightHa), "Linked Rank 1");
			if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
				showHarvest = false;
			}
			if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Farm")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 70, 120, 30), "R1 Fishing Pier")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 110, 120, 30), "R1 Hunting Camp")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 150, 120, 30), "R5 Hunting Camp")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Pasture")) {
				// Pasture and Quarry use the terrain path, unlike the other harvesting entries.
				tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture") as GameObject;
				bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass") as GameObject;
				buildTer = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Quarry")) {
				tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry") as GameObject;
				bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain") as GameObject;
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
			int widthPr = 150;
			// 510 pixels fits eleven entries plus Back: Back sits at y 470 and is 30 tall.
			int heightPr = 510;

			int screenHPr = Screen.width;
			int screenVPr = Screen.height;

			int xPr = (screenHPr - widthPr) / 2;
			int yPr = (screenVPr - heightPr) / 2;
			GUI.BeginGroup(new Rect(xPr, yPr, widthPr, heightPr));
			GUI.Box (new Rect (0, 0, widthPr, heightPr), "Linked Rank 1");
			if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
				showProcess = false;
			}
			if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Bakery")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 1 Bank")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 Brickmaker")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 1 Butcher Shop")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Grocer")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Jewelcutter")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 270, 120, 30), "Rank 1 Kennel")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 310, 120, 30), "Rank 1 Stable")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 350, 120, 30), "Rank 1 Tackhouse")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 390, 120, 30), "Rank 1 Fishery")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 430, 120, 30), "Rank 1 Weaponsmith")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 470, 120, 30), "Back")) {
				showProcess = false;
				buttonReady = true;
			} 
			GUI.EndGroup();
		}
		if (showDefense == true) {
			int widthD = 150;
			int heightD = 310;

			int screenHD = Screen.width;
			int screenVD = Screen.height;

			int xD = (screenHD - widthD) / 2;
			int yD = (screenVD - heightD) / 2;
			GUI.BeginGroup(new Rect(xD, yD, widthD, heightD));
			GUI.Box (new Rect (0, 0, widthD, heightD), "Linked Rank 1 Defensive");
			if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
				showDefense = false;
			}
			if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Roadblock")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 10 Roadblock")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 Floating Docks")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 1 Lighthouse")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Training Grounds")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Watchtower")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 270, 120, 30), "Back")) {
				showDefense = false;
				buttonReady = true;
			} 
			GUI.EndGroup();
		}
		if (showHappy == true) {
			int widthR = 150;
			int heightR = 150;

			int screenHR = Screen.width;
			int screenVR = Screen.height;

			int xR = (screenHR - widthR) / 2;
			int yR = (screenVR - heightR) / 2;
			GUI.BeginGroup(new Rect(xR, yR, widthR, heightR));
			GUI.Box (new Rect (0, 0, widthR, heightR), "Linked Rank 1 Happiness");
			if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
				showHappy = false;
			}
			if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Chapel")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 1 Trading Port")) {
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10, 110, 120, 30), "Back")) {
				showHappy = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		if (buildHere == true || buildThere == true) {
			// The bar group sits 165 pixels in from the right edge (size.x 150 plus 15) and at y
			// 120. It is 180 wide and 45 tall.
			GUI.BeginGroup(new Rect(Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
			GUI.Box (new Rect (0, 0, size.x + 30, size.y + 15), "Constructing Building");
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
			// The full texture's width shrinks with the time left. At 30 seconds left it is 150 *
			// 30 / 60 = 75 pixels, and it is about 2.5 pixels when the countdown stops near one
			// second.
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * (myTimer / 60f), size.y), constBarFull);
			GUI.EndGroup();
		}
	}

	public virtual void Awake () 
	{
		// Setting eulerAngles on the field rebuilds the quaternion as a 270-degree turn about the
		// Y axis. Awake runs before the first Update, so every placement uses this value.
		rotation1.eulerAngles = new Vector3(0, 270, 0);
		rotation2.eulerAngles = new Vector3(0, 0, 0);
	}
}
