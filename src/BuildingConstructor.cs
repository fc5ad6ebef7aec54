/*
 * Drives a click-to-build menu and a timed construction sequence for one plot object in Unity. A
 * click on the object opens a root menu in OnGUI. Its buttons either open a category submenu or
 * load a prefab from Resources and raise buildConst or buildTer. Update takes that request on the
 * next frame and counts myTimer down. Over that countdown it steps five scaffold objects through
 * position1, then instantiates either the finished prefab or a terrain piece with a building on
 * it. Update and OnGUI share no calls, only these public flags and the timer, so the order in
 * which each reads and clears them sets the flow.
 */
using UnityEngine;
using System;

[System.Serializable]
public class BuildingConstructor : MonoBehaviour
{
	/// <summary>
	/// Opens the root build menu in OnGUI. A click on this object sets it; the close button, a
	/// category choice, or canBuild being false clears it.
	/// </summary>
	public bool buttonReady;
	/// <summary>
	/// Each show flag opens one category submenu. A category button sets its flag and clears
	/// buttonReady so only that submenu draws, and that submenu's Back button reverses the swap.
	/// </summary>
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess;
	public bool showDefense;
	public bool showHappy;
	/// <summary>
	/// Cleared as soon as any build is chosen. Mouse events run before Update in a frame, so a
	/// click while this is false is cleared before OnGUI draws, and the menu stays shut.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// True while the single-prefab countdown runs in Update. It also turns on the progress bar in
	/// OnGUI.
	/// </summary>
	public bool buildHere;
	/// <summary>
	/// One-shot request from a menu button for a single-prefab build. Update clears it on its next
	/// pass and starts the countdown.
	/// </summary>
	public bool buildConst;
	/// <summary>
	/// One-shot request for a terrain build, which places a ground prefab and a building prefab
	/// together.
	/// </summary>
	public bool buildTer;
	public bool buildThere;
	public bool isBuilt;
	/// <summary>
	/// Kept as opposites of notBuilding. Both are set when a build starts and swapped back when its
	/// final prefab appears.
	/// </summary>
	public bool nowBuilding = false;
	public bool notBuilding = true;
	/// <summary>
	/// Scaffold stages shown one at a time at position1. Each is parked at constPos once the next
	/// takes over, and both sequences move all five, so each must be assigned.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	/// <summary>
	/// Prefab from the last single-prefab menu choice, instantiated at position1 when the countdown
	/// passes 1.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	private GameObject constDef1;
	private GameObject constDef2;
	private GameObject constDef3;
	private GameObject constDef4;
	private GameObject constDef5;

	/// <summary>
	/// Ground prefab for a terrain build. It is placed with rotation2, while tBuilding uses
	/// rotation1.
	/// </summary>
	public GameObject bTerrain;

	public GameObject tBuilding;

	public GameObject terrainStill;

	public GameObject terrainBuild;
	
	/// <summary>
	/// Progress bar layout. size is the bar's full extent in pixels; pos offsets the bar inside its
	/// box, and pos.y also moves the box down the screen.
	/// </summary>
	public Vector2 pos = new Vector2(20, 10);
	public Vector2 size = new Vector2(150, 30);
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	public object dConst1;

	public GameObject baseLot;

	/// <summary>
	/// Countdown in seconds, shared by both build sequences and read by the progress bar as a
	/// fraction of 60. The stage thresholds 48, 36, 24, 12 and 1 give 12-second stages when it
	/// starts at 60.
	/// </summary>
	public float myTimer = 60;

	/// <summary>
	/// Where the active scaffold stage and every finished prefab appear.
	/// </summary>
	public Vector3 position1;

	public Quaternion rotation1 = Quaternion.identity;
	
	/// <summary>
	/// Parking pose for scaffold stages that are no longer in use, paired with constRot.
	/// </summary>
	public Vector3 constPos;

	public Quaternion constRot;
	
	/// <summary>
	/// Set to identity in Awake and used only for the terrain piece.
	/// </summary>
	public Quaternion rotation2 = Quaternion.identity;

    /// <summary>
    /// Unity calls this when the object's collider is clicked. It only requests the root menu;
    /// OnGUI draws it while buttonReady holds.
    /// </summary>
    public void OnMouseDown()
    {
		buttonReady = true;
    }  

    /// <summary>
    /// Each build type checks for a start request before its countdown block. So a request raised
    /// in OnGUI sets up the first scaffold and begins counting in the same Update that takes it.
    /// </summary>
    public void Update()
    {
		// Runs every frame after a choice, so one submenu click both picks a building and
		// dismisses every panel.
		if (canBuild == false)
		{
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
		
		// Clearing buildConst makes this block run once per request. It puts the first scaffold at
		// position1 and hands off to the countdown below.
		if (buildConst == true)
		{
			canBuild = false;
			buildConst = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildHere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		
		if (buildHere == true)
		{
			// prevTimer holds the value from before this frame's decrement, so each threshold
			// below is caught as a crossing rather than a range.
			float prevTimer = myTimer;
			if (myTimer > 0)
			{
				myTimer -= Time.deltaTime;
			}
			// Each stage swap runs once, on the frame whose timer first reaches or passes its
			// threshold. For example, at 60 fps (about 0.0167 s per frame) that is exactly one
			// frame, and a slow frame that jumps over the threshold still triggers it.
			if (prevTimer > 48 && myTimer <= 48)
			{
				// Example: if myTimer is 48.01 and deltaTime is 0.02, the timer falls to 47.99.
				// prevTimer > 48 and myTimer <= 48 both hold, so stage two moves in and stage one
				// is parked, exactly once.
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			if (prevTimer > 36 && myTimer <= 36)
			{
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if (prevTimer > 24 && myTimer <= 24)
			{
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if (prevTimer > 12 && myTimer <= 12)
			{
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			// The last crossing is at 1, not 0, so the final scaffold is parked and the finished
			// prefab spawned with about one second of timer left.
			if (prevTimer > 1 && myTimer <= 1)
			{
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				buildNow = Instantiate(building, position1, rotation1) as GameObject;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			// Ends the sequence on the same frame as the final swap. With buildHere false the
			// countdown stops and the progress bar stops drawing.
			if (myTimer <= 1)
			{
				buildHere = false;
			}
		}
		
		// Same start step as buildConst, but it routes the shared countdown to the terrain branch.
		if (buildTer == true)
		{
			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		
		// Mirrors the single-prefab branch stage for stage. Only the final step differs: it spawns
		// two prefabs instead of one.
		if (buildThere == true)
		{
			float prevTimer = myTimer;
			if (myTimer > 0)
			{
				myTimer -= Time.deltaTime;
			}
			if (prevTimer > 48 && myTimer <= 48)
			{
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			if (prevTimer > 36 && myTimer <= 36)
			{
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if (prevTimer > 24 && myTimer <= 24)
			{
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if (prevTimer > 12 && myTimer <= 12)
			{
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			if (prevTimer > 1 && myTimer <= 1)
			{
				// Both prefabs land at position1 with different facings. The ground uses identity,
				// and the building uses the 90-degree Y turn set in Awake.
				terrainStill = Instantiate(bTerrain, position1, rotation2) as GameObject;
				terrainBuild = Instantiate(tBuilding, position1, rotation1) as GameObject;
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			if (myTimer <= 1)
			{
				buildThere = false;
			}
		}
    }


    /// <summary>
    /// Immediate-mode GUI: each panel redraws on every GUI event while its flag holds. A button
    /// returns true on the event that completes its click, so flags set here are acted on by the
    /// next Update.
    /// </summary>
    public void OnGUI()
    {
		if (buttonReady == true)
		{
			// Centers the panel with integer division. On a 1920x1080 screen, x = (1920 - 150) / 2
			// = 885 and y = (1080 - 310) / 2 = 385.
			int w = 150;
			int h = 310;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int x = (screenWidth - w)/2;
			int y = (screenHeight - h)/2;
			
			// Rects inside the group are measured from its top-left corner, so every button
			// position below is panel-relative.
			GUI.BeginGroup(new Rect(x, y, w, h));
			GUI.Box (new Rect (0, 0, w, h), "Build Something!");
			
			// A 20-pixel close button at x 125, which ends at 145, inside the 150-pixel panel
			// width.
			if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
				buttonReady = false;
		    }
			
			// Direct build buttons load a prefab by Resources path and raise buildConst. Setting
			// canBuild false makes the next Update close the menu.
			if (GUI.Button (new Rect (10, 30, 120, 30), "Build Exclusive")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Abattoir");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 70, 120, 30), "Build Linked")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
				buildConst = true;
				canBuild = false;
		    }
			
			// Category buttons swap to a submenu by clearing buttonReady in the same click, so the
			// two panels never draw together.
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
		
		if (showHomes == true)
		{
			int w = 150;
			// Fits ten rows at 40-pixel spacing from y 30. The Back button ends at 390 + 30 = 420,
			// leaving a 10-pixel margin at the bottom.
			int h = 430;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int x = (screenWidth - w)/2;
			int y = (screenHeight - h)/2;
			
			GUI.BeginGroup(new Rect(x, y, w, h));
			GUI.Box (new Rect (0, 0, w, h), "Linked Housing");
			
			if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
				showHomes = false;
		    }
			
			if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Cottage")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 5 Cottage")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 House")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 5 House")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 7 House")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 230, 120, 30), "R1 Apartment Bldg")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 270, 120, 30), "R5 Apartment Bldg")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 310, 120, 30), "Rank 1 Tenement")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 350, 120, 30), "Rank 3 Tenement")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
				buildConst = true;
				canBuild = false;
		    }
			
			// Back reopens the root menu and clears this flag, so only one panel is drawn.
			if (GUI.Button (new Rect (10, 390, 120, 30), "Back")) {
				showHomes = false;
				buttonReady = true;
		    }

			GUI.EndGroup ();
		}
		
		if (showHarvest == true)
		{
			int w = 150;
			int h = 310;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int x = (screenWidth - w)/2;
			int y = (screenHeight - h)/2;
			
			GUI.BeginGroup(new Rect(x, y, w, h));
			GUI.Box (new Rect (0, 0, w, h), "Linked Rank 1");
			
			if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
				showHarvest = false;
		    }
			
			if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Farm")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 70, 120, 30), "R1 Fishing Pier")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 110, 120, 30), "R1 Hunting Camp")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 150, 120, 30), "R5 Hunting Camp")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Pasture")) {
				// Terrain plots load two prefabs and raise buildTer instead of buildConst, so
				// Update runs the terrain branch and places both.
				tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
				bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
				buildTer = true;
				canBuild = false;
		    }

			if (GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Quarry")) {
				tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
				bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
				buildTer = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 270, 120, 30), "Back")) {
				showHarvest = false;
				buttonReady = true;
		    }

			GUI.EndGroup ();
		}
		
		if (showProcess == true)
		{
			int w = 150;
			// Tallest panel: twelve rows, with Back ending at 470 + 30 = 500, plus a 10-pixel
			// margin.
			int h = 510;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int x = (screenWidth - w)/2;
			int y = (screenHeight - h)/2;
			
			GUI.BeginGroup(new Rect(x, y, w, h));
			GUI.Box (new Rect (0, 0, w, h), "Linked Rank 1");
			
			if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
				showProcess = false;
		    }
			
			if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Bakery")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 1 Bank")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 Brickmaker")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 1 Butcher Shop")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Grocer")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Jewelcutter")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 270, 120, 30), "Rank 1 Kennel")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 310, 120, 30), "Rank 1 Stable")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 350, 120, 30), "Rank 1 Tackhouse")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 390, 120, 30), "Rank 1 Fishery")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 430, 120, 30), "Rank 1 Weaponsmith")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 470, 120, 30), "Back")) {
				showProcess = false;
				buttonReady = true;
		    }

			GUI.EndGroup ();
		}
		
		if (showDefense == true)
		{
			int w = 150;
			int h = 310;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int x = (screenWidth - w)/2;
			int y = (screenHeight - h)/2;
			
			GUI.BeginGroup(new Rect(x, y, w, h));
			GUI.Box (new Rect (0, 0, w, h), "Linked Rank 1 Defensive");
			
			if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
				showDefense = false;
		    }
			
			if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Roadblock")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 10 Roadblock")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 Floating Docks")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 1 Lighthouse")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Training Grounds")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Watchtower")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 270, 120, 30), "Back")) {
				showDefense = false;
				buttonReady = true;
		    }

			GUI.EndGroup ();
		}
		
		if (showHappy == true)
		{
			int w = 150;
			// Three rows only: Back ends at 110 + 30 = 140, plus a 10-pixel margin.
			int h = 150;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int x = (screenWidth - w)/2;
			int y = (screenHeight - h)/2;
			
			GUI.BeginGroup(new Rect(x, y, w, h));
			GUI.Box (new Rect (0, 0, w, h), "Linked Rank 1 Happiness");
			
			if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
				showHappy = false;
		    }
			
			if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Chapel")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 1 Trading Port")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
				buildConst = true;
				canBuild = false;
		    }
			
			if (GUI.Button (new Rect (10, 110, 120, 30), "Back")) {
				showHappy = false;
				buttonReady = true;
		    }
			
			GUI.EndGroup ();
		}
		
		// The progress bar shows during either build sequence, since both drive the same myTimer.
		if (buildHere == true ||
		    buildThere == true)
		{
			// The box is anchored to the right edge. With the default size 150x30 and pos (20,
			// 10), it starts at Screen.width - 165, 120 pixels down, and measures 180 by 45.
			GUI.BeginGroup(new Rect((Screen.width - size.x) - 15, (pos.y + 110), size.x + 30, size.y + 15));
			GUI.Box (new Rect (0, 0, size.x + 30, size.y + 15), "Constructing Building");
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
			// The full bar shrinks with the remaining time. At myTimer 30 it is 150 * 30 / 60 = 75
			// pixels wide, and when the sequence ends near 1 it is about 2.5 pixels.
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * (myTimer / 60), size.y), constBarFull);
			GUI.EndGroup();
		}
		
    }
	
	/// <summary>
	/// Sets the placement rotations before any Update runs. Assigning eulerAngles replaces each
	/// quaternion's whole value, so any inspector value for rotation1 or rotation2 is overwritten.
	/// </summary>
	public void Awake()
	{
		rotation1.eulerAngles = new Vector3(0, 90, 0);
		rotation2.eulerAngles = new Vector3(0, 0, 0);
	}



}
