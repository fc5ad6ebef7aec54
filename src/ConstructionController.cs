using UnityEngine;
using System;

/// <summary>
/// Drives the whole flow from flags set by the menus. Update moves through the scaffold stages, and
/// OnGUI draws the menus and the progress bar. Five scaffold objects take turns at position1, and
/// each is parked at constPos/constRot when its turn ends.
/// </summary>
[System.Serializable]
public class ConstructionController : MonoBehaviour
{
	// Display Bools
	public bool 		buttonReady = false;	// Main Menu Button
	// Commercial
	public bool 		showHomes = false;
	// Harvesters
	public bool 		showHarvest = false;
	// Industrial
	public bool 		showProcess = false;
	// Defense
	public bool 		showDefense = false;
	// Happiness
	public bool 		showHappy = false;
	public bool 		canBuild = true;
	// Building
	public bool			buildHere;	// Exclusive/Linked
	public bool			buildConst;	// Exclusive/Linked
	public bool			buildTer;     // Terrain
	public bool 		buildThere;  // Terrain
	public bool 		isBuilt;    // Confirmation building is complete
	public bool			nowBuilding;
	public bool 		notBuilding = true;
	// Construction stuff
	public 	GameObject 		construction1;
	public	GameObject		construction2;
	public 	GameObject		construction3;
	public	GameObject		construction4;
	public	GameObject		construction5;
	public	GameObject		building;  // defines actual building
	public	GameObject		buildNow;  // defines instantiated object
	private	GameObject      constDef1;
	private	GameObject      constDef2;
	private	GameObject      constDef3;
	private GameObject		constDef4;
	private GameObject		constDef5;
	/// <summary>
	/// The ground piece for two-part buildings. It is placed with rotation2.
	/// </summary>
	public	GameObject		bTerrain;			// Building Terrain
	public	GameObject		tBuilding;			// Tethered Building
	public 	GameObject		terrainStill;		// Instantiated Building Terrain
	public 	GameObject		terrainBuild;		// Instantiation of Tethered Building
    // Construction Bar
    public  Vector2 pos = new Vector2(20, 10);
    public  Vector2 size = new Vector2(150, 30);
    public  Texture2D constBarEmpty;
    public  Texture2D constBarFull;
	public  object dConst1;
	// Creation Positioning
	public 	GameObject		baseLot;   // Base lot for all buildings
	/// <summary>
	/// Read by the progress bar against a 60 s full length. Stage windows sit at 48, 36, 24, 12 and
	/// 1.
	/// </summary>
	public	float 			myTimer = 60.0f;  // For construction/removal timer
	public	Vector3			position1;
	public  Quaternion 		rotation1 = Quaternion.identity;
	/// <summary>
	/// The parking pose where a scaffold goes when its stage ends.
	/// </summary>
	public  Vector3			constPos;
	public  Quaternion 		constRot;
	public 	Quaternion 		rotation2 = Quaternion.identity;
	
	/// <summary>
	/// Gives rotation1 a 90 degree turn about Y. Until this runs, rotation1 keeps its identity
	/// default.
	/// </summary>
	public void Awake()
	{
		// Set rotations through their euler angles
		rotation1.eulerAngles = new Vector3 (0, 90, 0);
		rotation2.eulerAngles = new Vector3 (0, 0, 0);
	}
	
	/// <summary>
	/// Unity calls this when this object's collider is clicked. It only raises the flag. The main
	/// menu is drawn in OnGUI.
	/// </summary>
	public void OnMouseDown()   // Make a global bool to trigger OnGUI main menu
	{
		buttonReady = true;		// bool main menu switch to true
	}
	
	public void Update()
	{
		// Prevent more than one button from triggering at once
		if (canBuild == true)
		{
			
		}
		else
		{
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
		
		// Single 1x1 Construction on LandPlot
		if (buildConst == true)
		{
			// Keeps the menus shut for the whole build, through the else branch at the top of
			// Update.
			canBuild = false;
			buildConst = false;
			
			// Set construction object 1 in place
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildHere = true;
			nowBuilding = true;
			// nowBuilding and notBuilding are always set together as opposites.
			notBuilding = false;
		}
		
		if (buildHere == true)
		{
			// Construction/Remove Timer
			float prevTimer = myTimer;
			if (myTimer > 0)
			{
				myTimer -= Time.deltaTime;
			}
			// Each stage swap fires once, on the frame whose decrement takes myTimer from above
			// its mark to at or below it. When it fires, construction2 takes position1 and
			// construction1 goes to the parking spot.
			if (prevTimer > 48 && myTimer <= 48)
			{
				// Remove Object 1
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			// Stages are 12 s apart: 48, 36, 24, 12. Each window hands the plot from one scaffold
			// to the next.
			if (prevTimer > 36 && myTimer <= 36)
			{
				// Remove Object 2
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if (prevTimer > 24 && myTimer <= 24)
			{
				// Remove Object 3
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if (prevTimer > 12 && myTimer <= 12)
			{
				// Remove Object 4
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			
			// Construction Removal 
			if (prevTimer > 1 && myTimer <= 1)
			{
				// Remove construction5 and complete building
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				// building must hold a loaded prefab here. Resources.Load returns null when the
				// path is not found under a Resources folder.
				buildNow = (GameObject)Instantiate(building, position1, rotation1); // instantiate buildNow
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			
			// End of timer to stop this cycle
			if (myTimer <= 1)
			{
				buildHere = false;
			}
		}
		
		// Entry point for a building that has its own ground piece. The stages are the same as the
		// single-building path, but completion spawns two objects.
		if (buildTer == true)
		{
			canBuild = false;
			buildTer = false;
			
			// Set construction object 1 in place
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		
		if (buildThere == true)
		{
			// Construction/Remove Timer
			float prevTimer = myTimer;
			if (myTimer > 0)
			{
				myTimer -= Time.deltaTime;
			}
			if (prevTimer > 48 && myTimer <= 48)
			{
				// Remove Object 1
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			if (prevTimer > 36 && myTimer <= 36)
			{
				// Remove Object 2
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if (prevTimer > 24 && myTimer <= 24)
			{
				// Remove Object 3
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if (prevTimer > 12 && myTimer <= 12)
			{
				// Remove Object 4
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			
			// Construction Removal 
			if (prevTimer > 1 && myTimer <= 1)
			{
				// Instantiate two parts, terrain and build
				terrainStill = (GameObject)Instantiate(bTerrain, position1, rotation2); // instantiate 1st part of building
				// bTerrain and tBuilding must both be set before buildTer, as the Pasture and
				// Quarry buttons do.
				terrainBuild = (GameObject)Instantiate(tBuilding, position1, rotation1); // instantiate 2nd part of building
				// Remove construction5 and complete building
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			
			// End of timer to stop this cycle
			if (myTimer <= 1)
			{
				buildThere = false;
			}
		}
	}
	
	// Main Menu for commercial, harvest, industrial, defense and happiness
	public void OnGUI()
	{
		// Main Menu
		if (buttonReady == true)
		{
			int w = 150;
			int h = 310;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			// Centres the menu on screen. Example: a 1920x1080 screen with a 150x310 box gives
			// left = 885 and top = 385.
			int left = (screenWidth - w) / 2;
			int top = (screenHeight - h) / 2;			
			// Every BeginGroup is matched by the EndGroup at the end of this block. Buttons that
			// clear the flag only change state and never skip the EndGroup.
			GUI.BeginGroup(new Rect(left, top, w, h));				// Centered half menu
			GUI.Box (new Rect (0,0, w,h), "Build Something!");	// x, y, width, height
			// Stop main menu from displaying
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))		// x, y, width, height
			{
				buttonReady = false;							// bool main menu switch to false
			}

			
			// Commercial Menus
			if (GUI.Button(new Rect (10,30, 120,30), "Build Exclusive"))
			{
				// Exclusive and Linked picks both go through the single-building buildConst path.
				// Only the prefab path differs.
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Colonnade");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,70, 120,30), "Build Linked"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,110, 120,30), "Linked Housing"))
			{
				// Opens the submenu and hides the main one. The main menu's drawing still finishes
				// for this pass, because the flag is checked only at the top of the block.
				showHomes = true;  // next menu
				buttonReady = false;
			}
			
			// Harvesters Menu
			if (GUI.Button(new Rect (10,150, 120,30), "Linked Harvesting"))
			{
				showHarvest = true;  // next menu
				buttonReady = false;
			}
			
			// Industrial Menus
			if (GUI.Button(new Rect (10,190, 120,30), "Linked Processing"))
			{
				showProcess = true;  // next menu
				buttonReady = false;
			}
			
			// Defense Menus
			if (GUI.Button(new Rect (10,230, 120,30), "Linked Defense"))
			{
				showDefense = true;  // next menu
				buttonReady = false;
			}
			
			// Happiness Menus
			if (GUI.Button(new Rect (10,270, 120,30), "Linked Happiness"))
			{
				showHappy = true;  // next menu
				buttonReady = false;
			}
			
			GUI.EndGroup();
		}
		if (showHomes == true)
		{
			// Home Menu (Commercial)
			int w = 150;
			// The height fits 9 items and a Back button in 40 px rows starting at y 30: the last
			// row at 390 plus 30 plus a 10 px margin gives 430.
			int h = 430;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - w) / 2;
			int top = (screenHeight - h) / 2;
			GUI.BeginGroup(new Rect(left, top, w, h));				// Centered half menu
			GUI.Box (new Rect (0,0, w,h), "Linked Housing");	// x, y, width, height
			// Stop Home Menu from displaying
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))		// x, y, width, height
			{
				showHomes = false;
			}
			
			// Menu items for Homes
			if (GUI.Button(new Rect (10,30, 120,30), "Rank 1 Cottage"))  // x, y, width, height
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,70, 120,30), "Rank 5 Cottage"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,110, 120,30), "Rank 1 House"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,150, 120,30), "Rank 5 House"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,190, 120,30), "Rank 7 House"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,230, 120,30), "R1 Apartment Bldg"))  
			{
				// The trailing dot in the path is part of the asset name and must match it
				// exactly.
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,270, 120,30), "R5 Apartment Bldg"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,310, 120,30), "Rank 1 Tenement"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,350, 120,30), "Rank 3 Tenement"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,390, 120,30), "Back"))  
			{
				// Back swaps the flags so the main menu is drawn on the next OnGUI pass.
				showHomes = false;  // close this window
				buttonReady = true;  // go back
			}
			GUI.EndGroup();
		}
		if (showHarvest == true)
		{
			// Harvest Menu (Industrial)
			int w = 150;
			int h = 310;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - w) / 2;
			int top = (screenHeight - h) / 2;
			GUI.BeginGroup(new Rect(left, top, w, h));				// Centered half menu
			GUI.Box (new Rect (0,0, w,h), "Linked Rank 1");	// x, y, width, height
			// Stop Harvest Menu from displaying
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))		// x, y, width, height
			{
				showHarvest = false;
			}
			
			// Menu items for Harvesters
			if (GUI.Button(new Rect (10,30, 120,30), "Rank 1 Farm"))  // x, y, width, height
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,70, 120,30), "R1 Fishing Pier"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,110, 120,30), "R1 Hunting Camp"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,150, 120,30), "R5 Hunting Camp"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,190, 120,30), "Rank 1 Pasture"))  
			{
				// Two-part buildings set tBuilding and bTerrain, not building, and start the
				// terrain path with buildTer.
				tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
				bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
				buildTer = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,230, 120,30), "Rank 1 Quarry"))  
			{
				tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
				bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
				buildTer = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,270, 120,30), "Back"))  
			{
				showHarvest = false;  // close this window
				buttonReady = true;  // go back
			}
			GUI.EndGroup();
		}
		if (showProcess == true)
		{
			// Process Menu (Industrial)
			int w = 150;
			// 12 rows of 40 px from y 30: the Back button at 470 plus 30 plus a 10 px margin gives
			// 510.
			int h = 510;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - w) / 2;
			int top = (screenHeight - h) / 2;
			GUI.BeginGroup(new Rect(left, top, w, h));				// Centered half menu
			GUI.Box (new Rect (0,0, w,h), "Linked Rank 1");	// x, y, width, height
			// Stop Process Menu from displaying
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))		// x, y, width, height
			{
				showProcess = false;
			}
			
			// Menu items for Process
			if (GUI.Button(new Rect (10,30, 120,30), "Rank 1 Bakery"))  // x, y, width, height
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,70, 120,30), "Rank 1 Bank"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,110, 120,30), "Rank 1 Brickmaker"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,150, 120,30), "Rank 1 Butcher Shop"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,190, 120,30), "Rank 1 Grocer"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,230, 120,30), "Rank 1 Jewelcutter"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,270, 120,30), "Rank 1 Kennel"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,310, 120,30), "Rank 1 Stable"))  
			{
				// The button reads "Stable" but the asset is "Stables". The label and the path are
				// independent.
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,350, 120,30), "Rank 1 Tackhouse"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,390, 120,30), "Rank 1 Fishery"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,430, 120,30), "Rank 1 Weaponsmith"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
				buildConst = true;
				canBuild = false;
			}

			if (GUI.Button(new Rect (10,470, 120,30), "Back"))  
			{
				showProcess = false;  // close this window
				buttonReady = true;  // go back
			}
			GUI.EndGroup();
		}
		if (showDefense == true)
		{
			// Defense Menu
			int w = 150;
			int h = 310;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - w) / 2;
			int top = (screenHeight - h) / 2;
			GUI.BeginGroup(new Rect(left, top, w, h));				// Centered half menu
			GUI.Box (new Rect (0,0, w,h), "Linked Rank 1 Defensive");	// x, y, width, height
			// Stop Defense Menu from displaying
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))		// x, y, width, height
			{
				showDefense = false;
			}
			
			// Menu items for Defense
			if (GUI.Button(new Rect (10,30, 120,30), "Rank 1 Roadblock"))  // x, y, width, height
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,70, 120,30), "Rank 10 Roadblock"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,110, 120,30), "Rank 1 Floating Docks"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,150, 120,30), "Rank 1 Lighthouse"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,190, 120,30), "Rank 1 Training Grounds"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,230, 120,30), "Rank 1 Watchtower"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,270, 120,30), "Back"))  
			{
				showDefense = false;  // close this window
				buttonReady = true;  // go back
			}
			GUI.EndGroup();
		}
		if (showHappy == true)
		{
			// Happiness Menu (Non-Utility) Only two in Linked Rank 1
			int w = 150;
			// The height fits two items and a Back button: rows at 30, 70 and 110, plus 30 and a
			// 10 px margin, give 150.
			int h = 150;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - w) / 2;
			int top = (screenHeight - h) / 2;
			GUI.BeginGroup(new Rect(left, top, w, h));				// Centered half menu
			GUI.Box (new Rect (0,0, w,h), "Linked Rank 1 Happiness");	// x, y, width, height
			// Stop Happiness Menu from displaying
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))		// x, y, width, height
			{
				showHappy = false;
			}
			
			// Menu items for Happiness
			if (GUI.Button(new Rect (10,30, 120,30), "Rank 1 Chapel"))  // x, y, width, height
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,70, 120,30), "Rank 1 Trading Port"))  
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button(new Rect (10,110, 120,30), "Back"))  
			{
				showHappy = false;  // close this window
				buttonReady = true;  // go back
			}
			GUI.EndGroup();
		}
		
		// Construction Bar
		if (buildHere == true || buildThere == true)
		{
			// Anchored near the right edge: x = width - 150 - 15, y = 10 + 110 = 120. The group is
			// 180x45, leaving room for the 150x30 bar offset by pos.
			GUI.BeginGroup(new Rect(Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
			GUI.Box (new Rect (0,0, size.x + 30, size.y + 15),  "Constructing Building");
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
       		// The bar width follows the remaining time. Example: with myTimer at 30, 150 * 30 / 60
       		// = 75 px, so the filled part shrinks as the build nears completion.
       		GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * myTimer / 60, size.y), constBarFull);
       		GUI.EndGroup();
		}
	}
}
