/*
 * Runs a click-opened build menu on a plot object, then a timed, staged construction. Clicking the
 * object opens a centered IMGUI panel in OnGUI. Its buttons either swap to a category submenu or
 * load a prefab from Resources and raise buildConst or buildTer. On the next frame Update takes
 * that flag, locks the menu through canBuild and steps myTimer down each frame. At fixed timer
 * marks it moves five construction models into and out of position1. When the timer reaches 1 it
 * creates the finished prefab, or a terrain and building pair, and the progress bar that OnGUI
 * draws during the build stops showing.
 */
using UnityEngine;


[System.Serializable]
public class PlotBuilder2: MonoBehaviour{
	public bool buttonReady;	//Tells us if we have toggled the Building Stuff Menu
	public bool showHomes;	//Tells us we are presenting buttons to show the Homes submenu
	public bool showHarvest;	//Tells us we are presenting buttons to show the Harvest submenu
	public bool showProcess;	//Tells us we are presenting buttons to show the Process submenu
	public bool showDefense;	//Tells us we are presenting buttons to show the Defense submenu
	public bool showHappy;	//Tells us we are presenting you with happy things!
	/// <summary>
	/// Once false, Update clears every menu flag on each frame, so no panel can stay open. The
	/// build buttons set it false, and nothing in this class sets it back to true.
	/// </summary>
	public bool canBuild;		//Limits construction of multiple building at a time by hiding building menu
	
	/// <summary>
	/// Stays true while Update runs the timed stages for a single-prefab build, and is cleared once
	/// myTimer is at or below 1.
	/// </summary>
	public bool buildHere;		//This o(bj) will spawn a building
	/// <summary>
	/// A one-frame request raised by OnGUI's build buttons; Update clears it on the next frame and
	/// starts the stages by setting buildHere.
	/// </summary>
	public bool buildConst;		//This o(bj) is spawning a building
	
	/// <summary>
	/// Same one-frame request as buildConst, raised by the Pasture and Quarry buttons; it leads to
	/// buildThere and ends with a terrain instance and a building instance instead of building.
	/// </summary>
	public bool buildTer;
	/// <summary>
	/// Terrain-path counterpart of buildHere, sharing the same myTimer and the same five
	/// construction models.
	/// </summary>
	public bool buildThere;
	
	public bool isBuilt;		//Identifies o(bj) that is a building
	public bool nowBuilding;	//Currently building an o(bj)
	public bool notBuilding;	//Not currently constructing anything

	
	/// <summary>
	/// Only one model at a time sits at position1, and each is parked at constPos when the next
	/// replaces it. All five must be assigned before a build starts, since Update moves each one
	/// without a null check.
	/// </summary>
	public GameObject construction1;	//Construction alteration 1
	public GameObject construction2;	//Construction alteration 2
	public GameObject construction3;	//Construction alteration 3
	public GameObject construction4;	//Construction alteration 4
	public GameObject construction5;	//Construction alteration 5
	/// <summary>
	/// Set from Resources.Load just before buildConst is raised; if no asset exists at the path
	/// this is null, and the Instantiate at the last stage fails.
	/// </summary>
	public GameObject building;			//Generic name for selected construction prefab
	
	public GameObject buildNow;		//Instance of the completed building
	private GameObject constDef1;
	private GameObject constDef2;
	private GameObject constDef3;
	private GameObject constDef4;
	private GameObject constDef5;
	
	public GameObject bTerrain;		//Ground terrain prefab placed on the plot when it is built
	/// <summary>
	/// Prefab for the structure placed on top of bTerrain; both are assigned together by the
	/// Pasture and Quarry buttons.
	/// </summary>
	public GameObject tBuilding;
	/// <summary>
	/// These two hold the instances created at the end of a terrain build, replacing whatever the
	/// inspector assigned.
	/// </summary>
	public GameObject terrainStill;
	public GameObject terrainBuild;
	
	/// <summary>
	/// Offsets used by the construction bar: the bar is drawn at (pos.x, pos.y + 10) inside its
	/// group, and the group sits pos.y + 110 pixels from the top of the screen.
	/// </summary>
	public Vector2 pos = new Vector2(20, 10);	//Specific location on GUI
	/// <summary>
	/// Full bar width and height; the filled part is size.x scaled by myTimer / 60, so it shrinks
	/// as the timer runs down.
	/// </summary>
	public Vector2 size = new Vector2(150, 30); //Defines dimension of grid
	/// <summary>
	/// Drawn at full width as the background, with constBarFull drawn over it at the scaled width.
	/// </summary>
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;

	public System.Object dConst1;

	public GameObject baseLot;	 //base world object
	
	/// <summary>
	/// Counts down, and this class never resets it. The stage marks are at 48, 36, 24, 12 and 1, so
	/// stages are 12 seconds apart and the last lands about 59 seconds after the start.
	/// </summary>
	public float myTimer = 60;	//Prefabs and processes take 60 seconds to build
	
	public Vector3 position1;	//position for host of toggled construction
	/// <summary>
	/// Awake makes this a 90 degree turn about the Y axis; the construction models and the finished
	/// building both use it.
	/// </summary>
	public Quaternion rotation1;
	public Vector3 constPos;	//current position of construction method to be updated
	public Quaternion constRot;	
	/// <summary>
	/// Identity rotation used only for the terrain instance, so the ground is not turned along with
	/// the structure.
	/// </summary>
	public Quaternion rotation2;
	

	/// <summary>
	/// Unity runs this constructor before applying serialized inspector values, so these public
	/// fields keep these defaults only where scene data does not replace them. Awake later
	/// overwrites both rotations.
	/// </summary>
	public PlotBuilder2(){
		canBuild = true;
		notBuilding = true;
		rotation1 = Quaternion.identity;
		rotation2 = Quaternion.identity;
	}

	/// <summary>
	/// Unity calls this when the plot's collider is clicked. It does not check canBuild, but once a
	/// build has started, Update clears buttonReady again before OnGUI draws, so the menu does not
	/// appear.
	/// </summary>
	public void OnMouseDown ()
	{
		buttonReady = true;
			
	}

	public void Update ()
	{
		
		// The true branch is empty; only the false branch acts, closing every panel on each frame
		// while the plot is locked.
		if (canBuild == true) {
					} else {
					buttonReady = false;
					showHomes = false;
					showHarvest = false;
					showProcess = false;
					showDefense = false;
					showHappy = false;
		}
		
		if(buildConst){		 //if the building script is activated and the host structure is available...
			canBuild = false;
			// Clearing the request here and handing off to buildHere means this block runs for one
			// frame only.
			buildConst = false;
			construction1.transform.position = position1;	//construction 1 overlaps the building. It is then moved to construct construction2
			construction1.transform.rotation = rotation1;
			buildHere = true;
			nowBuilding = true;	notBuilding = false;
		}
		
		if(buildHere){	//if the own should build something!
			// prevTimer keeps the value from before this frame's decrement, so each mark below is
			// tested as a crossing and not as a range.
			float prevTimer = myTimer;
			if(myTimer > 0){myTimer -= Time.deltaTime;}
			// Each block runs once, on the frame whose decrement takes myTimer from above its mark
			// to at or below it.
			if(prevTimer > 48 && myTimer <= 48) 			{construction2.transform.position = position1; construction2.transform.rotation = rotation1; construction1.transform.position = constPos; construction1.transform.rotation = constRot;}	//This appears as the building growing from the ground up
			if(prevTimer > 36 && myTimer <= 36)			{construction3.transform.position = position1; construction3.transform.rotation = rotation1; construction2.transform.position = constPos; construction2.transform.rotation = constRot;}
			if(prevTimer > 24 && myTimer <= 24)			{construction4.transform.position = position1; construction4.transform.rotation = rotation1; construction3.transform.position = constPos; construction3.transform.rotation = constRot;}
			if(prevTimer > 12 && myTimer <= 12)			{construction5.transform.position = position1; construction5.transform.rotation = rotation1; construction4.transform.position = constPos; construction4.transform.rotation = constRot;}
			// At the last mark the fifth model is parked, and the finished prefab is created at
			// position1 with rotation1; buildNow keeps the new instance.
			if(prevTimer > 1 && myTimer <= 1)			{construction5.transform.position = constPos; construction5.transform.rotation = constRot; buildNow = (GameObject)Instantiate(building, position1, rotation1); isBuilt = true; nowBuilding = false;notBuilding = true;}
			// Ends the sequence on the same frame as the last mark, so OnGUI stops drawing the
			// construction bar.
			if(myTimer <= 1){buildHere = false;}
		}
		
		// Terrain variant of the buildConst hand-off, using the same construction models and
		// timer.
		if(buildTer){
			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildThere = true;
			nowBuilding = true; notBuilding = false;
		}
		
			if (buildThere){
			// Same crossing test as the buildHere stages; only the final mark does something
			// different.
			float prevTimer = myTimer;
			if(myTimer > 0){myTimer -= Time.deltaTime;}
			if(prevTimer > 48 && myTimer <= 48) 			{construction2.transform.position = position1; construction2.transform.rotation = rotation1; construction1.transform.position = constPos; construction1.transform.rotation = constRot;}	//This appears as the building growing from the ground up
			if(prevTimer > 36 && myTimer <= 36)			{construction3.transform.position = position1; construction3.transform.rotation = rotation1; construction2.transform.position = constPos; construction2.transform.rotation = constRot;}
			if(prevTimer > 24 && myTimer <= 24)			{construction4.transform.position = position1; construction4.transform.rotation = rotation1; construction3.transform.position = constPos; construction3.transform.rotation = constRot;}
			if(prevTimer > 12 && myTimer <= 12)			{construction5.transform.position = position1; construction5.transform.rotation = rotation1; construction4.transform.position = constPos; construction4.transform.rotation = constRot;}
			// bTerrain is placed with rotation2 and tBuilding with rotation1, so the ground stays
			// unrotated while the structure gets the 90 degree turn. Both instances replace the
			// references in terrainStill and terrainBuild.
			if(prevTimer > 1 && myTimer <= 1)			{terrainStill = (GameObject)Instantiate(bTerrain, position1, rotation2); terrainBuild = (GameObject)Instantiate(tBuilding, position1, rotation1); construction5.transform.position = constPos; construction5.transform.rotation = constRot; isBuilt = true; nowBuilding = false; notBuilding = true;}
			if(myTimer <= 1){buildThere = false;}
		}
	}

	/// <summary>
	/// Unity can call this several times per frame for layout and input events. A button returns
	/// true only on the event that clicks it, and each panel is drawn only while its flag is set.
	/// </summary>
	public void OnGUI ()
	{
			if (buttonReady) {
					int largeur = 150;
					// Each panel's height follows its button count n as 40 * n + 30. Buttons start
					// at y = 30 and are 40 pixels apart, so seven buttons end at 300 and leave a
					// 10 pixel margin.
					int hauteur = 310;
					int x = Screen.width;
					int y = Screen.height;
					// Centers the panel: on a 1920 by 1080 screen, l = (1920 - 150) / 2 = 885 and
					// t = (1080 - 310) / 2 = 385, with integer division dropping any half pixel.
					int l = (x - largeur) / 2; // left
					int t = (y - hauteur) / 2; // top
					GUI.BeginGroup (new Rect (l, t, largeur, hauteur));
					GUI.Box (new Rect (0, 0, largeur, hauteur), "Build Something!");
					// Closes only this panel; no other flag changes, so nothing is open
					// afterwards.
					if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
							buttonReady = false;
					}
					
					if (GUI.Button (new Rect (10, 30, 120, 30), "Build Exclusive")) {
							// Loads the prefab by its path under a Resources folder. Setting
							// canBuild false makes the next Update close every panel and start the
							// build.
							building = Resources.Load <GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Guardpost");
							buildConst = true;
							canBuild = false;
					}
					
					if (GUI.Button (new Rect (10, 70, 120, 30), "Build Linked")) {
							building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
							buildConst = true;
							canBuild = false;
					}

					// Swaps panels: the category flag opens its submenu, and clearing buttonReady
					// hides this one in the same pass.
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
			
								if (showHomes) {
									int largeur = 150;
									// Ten buttons including Back give 40 * 10 + 30 = 430.
									int hauteur = 430;
									int x = Screen.width;
									int y = Screen.height;
									int l = (x - largeur) / 2;
									int t = (y - hauteur) / 2;
									GUI.BeginGroup (new Rect (l, t, largeur, hauteur));
									GUI.Box (new Rect (0, 0, largeur, hauteur), "Linked Housing");
									if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
											showHomes = false;
									}
					
									if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Cottage")) {
											building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
											buildConst = true;
											canBuild = false;
									}
					
									if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 5 Cottage")) {
											building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
											buildConst = true;
											canBuild = false;
	
					}
					
									if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 House")) {
							building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
							buildConst = true;
							canBuild = false;
					}
					
									if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 5 House")) {
							building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
							buildConst = true;
							canBuild = false;
					}
					
									if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 7 House")) {
							building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
							buildConst = true;
							canBuild = false;
					}
					
									if (GUI.Button (new Rect (10, 230, 120, 30), "R1 Apartment Bldg")) {
											building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
											buildConst = true;
											canBuild = false;
									}						
			
									if (GUI.Button (new Rect (10, 270, 120, 30), "R5 Apartment Bldg")) {
											building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
											buildConst = true;
											canBuild = false;
									}
					
									if (GUI.Button (new Rect (10, 310, 120, 30), "Rank 1 Tenement")) {
											building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
											buildConst = true;
											canBuild = false;
									}
									
									if (GUI.Button (new Rect (10, 350, 120, 30), "Rank 3 Tenement")) {
											building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
											buildConst = true;
											canBuild = false;
									}
					
									// Back reopens the main panel, unlike X, which leaves every
									// panel closed.
									if (GUI.Button (new Rect (10, 390, 120, 30), "Back")) {
											showHomes = false;
											buttonReady = true;
									}
					
									GUI.EndGroup ();
								}
			
								// Seven buttons, so the same 310 height as the main panel.
								if (showHarvest) {
									int largeur = 150;
									int hauteur = 310;
									int x = Screen.width;
									int y = Screen.height;
									int l = (x - largeur) / 2;
									int t = (y - hauteur) / 2;
									GUI.BeginGroup (new Rect (l, t, largeur, hauteur));
									GUI.Box (new Rect (0, 0, largeur, hauteur), "Linked Rank 1");
									if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
											showHarvest = false;
									}
					
									if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Farm")) {
											building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
											buildConst = true;
											canBuild = false;
									}
					
									if (GUI.Button (new Rect (10, 70, 120, 30), "R1 Fishing Pier")) {
											building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
											buildConst = true;
											canBuild = false;
	
					}
					
									if (GUI.Button (new Rect (10, 110, 120, 30), "R1 Hunting Camp")) {
							building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
							buildConst = true;
							canBuild = false;
					}
					
									if (GUI.Button (new Rect (10, 150, 120, 30), "R5 Hunting Camp")) {
							building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
							buildConst = true;
							canBuild = false;
					}
					
									if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Pasture")) {
											// Pasture and Quarry take the terrain path. They set
											// tBuilding and bTerrain instead of building and raise
											// buildTer, so Update ends by creating both instances.
											tBuilding = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
											bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
											buildTer = true;
											canBuild = false;
									}						
			
									if (GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Quarry")) {
											tBuilding = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
											bTerrain = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
											buildTer = true;
											canBuild = false;
									}
					
									if (GUI.Button (new Rect (10, 270, 120, 30), "Back")) {
											showHarvest = false;
											buttonReady = true;
									}
					
									GUI.EndGroup ();
				}
				
							if (showProcess) {
									int largeur = 150;
									// Twelve buttons including Back give 40 * 12 + 30 = 510.
									int hauteur = 510;
									int x = Screen.width;
									int y = Screen.height;
									int l = (x - largeur) / 2;
									int t = (y - hauteur) / 2;
									GUI.BeginGroup (new Rect (l, t, largeur, hauteur));
									GUI.Box (new Rect (0, 0, largeur, hauteur), "Linked Rank 1");
									if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
											showProcess = false;
									}
					
									if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Bakery")) {
											building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
											buildConst = true;
											canBuild = false;
									}
					
									if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 1 Bank")) {
											building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
											buildConst = true;
											canBuild = false;
	
					}
					
									if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 Brickmaker")) {
							building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
							buildConst = true;
							canBuild = false;
					}
					
									if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 1 Butcher Shop")) {
							building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
							buildConst = true;
							canBuild = false;
					}
					
									if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Grocer")) {
							building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
							buildConst = true;
							canBuild = false;
					}
					
									if (GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Jewelcutter")) {
											building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
											buildConst = true;
											canBuild = false;
									}						
			
									if (GUI.Button (new Rect (10, 270, 120, 30), "Rank 1 Kennel")) {
											building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
											buildConst = true;
											canBuild = false;
									}
					
									if (GUI.Button (new Rect (10, 310, 120, 30), "Rank 1 Stable")) {
											building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
											buildConst = true;
											canBuild = false;
									}
					
									if (GUI.Button (new Rect (10, 350, 120, 30), "Rank 1 Tackhouse")) {
											building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
											buildConst = true;
											canBuild = false;
									}
					
									if (GUI.Button (new Rect (10, 390, 120, 30), "Rank 1 Fishery")) {
											building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
											buildConst = true;
											canBuild = false;
									}
									
									if (GUI.Button (new Rect (10, 430, 120, 30), "Rank 1 Weaponsmith")) {
											building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
											buildConst = true;
											canBuild = false;
					}
					
									if (GUI.Button (new Rect (10, 470, 120, 30), "Back")) {
											showProcess = false;
											buttonReady = true;
									}
					
									GUI.EndGroup ();
								}
			
								// Seven buttons, counting Back, fill the same 310 height as the
								// main panel.
								if (showDefense) {
									int largeur = 150;
									int hauteur = 310;
									int x = Screen.width;
									int y = Screen.height;
									int l = (x - largeur) / 2;
									int t = (y - hauteur) / 2;
									GUI.BeginGroup (new Rect (l, t, largeur, hauteur));
									GUI.Box (new Rect (0, 0, largeur, hauteur), "Linked Rank 1 Defensive");
									if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
											showDefense = false;
									}
					
									if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Roadblock")) {
											building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
											buildConst = true;
											canBuild = false;
									}
					
									if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 10 Roadblock")) {
											building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
											buildConst = true;
											canBuild = false;
	
					}
					
									if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 Floating Docks")) {
							building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
							buildConst = true;
							canBuild = false;
					}
					
									if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 1 Lighthouse")) {
							building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
							buildConst = true;
							canBuild = false;
					}
					
									if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Training Grounds")) {
							building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
							buildConst = true;
							canBuild = false;
					}
					
									if (GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Watchtower")) {
											building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
											buildConst = true;
											canBuild = false;
									}						
			
					
									if (GUI.Button (new Rect (10, 270, 120, 30), "Back")) {
											showDefense = false;
											buttonReady = true;
									}
					
									GUI.EndGroup ();
								}
			
								if (showHappy) {
									int largeur = 150;
									// Three buttons give 40 * 3 + 30 = 150.
									int hauteur = 150;
									int x = Screen.width;
									int y = Screen.height;
									int l = (x - largeur) / 2;
									int t = (y - hauteur) / 2;
									GUI.BeginGroup (new Rect (l, t, largeur, hauteur));
									GUI.Box (new Rect (0, 0, largeur, hauteur), "Linked Rank 1 Happiness");
									if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
											showHappy = false;
									}
					
									if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Chapel")) {
											building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
											buildConst = true;
											canBuild = false;
									}
					
									if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 1 Trading Port")) {
											building = Resources.Load <GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
											buildConst = true;
											canBuild = false;
					}
					
									if (GUI.Button (new Rect (10, 110, 120, 30), "Back")) {
											showHappy = false;
											buttonReady = true;
									}
					
									GUI.EndGroup ();
								}
			
				//Construction Bar
			if (buildHere == true || buildThere == true) {
					// With the default size and pos, the group's left edge is at Screen.width -
					// 165 and its top is 120 pixels down.
					GUI.BeginGroup (new Rect (Screen.width - size.x - 15, pos.y + 110,size.x+30, size.y+15));
					GUI.Box (new Rect (0, 0, size.x + 30, size.y + 15), "Constructing Building");
					GUI.DrawTexture (new Rect (pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
					// The filled width is the remaining fraction of 60 seconds. At myTimer = 30
					// with the default size it is 150 * 30 / 60 = 75 pixels, so the bar empties as
					// construction proceeds.
					GUI.DrawTexture (new Rect (pos.x, pos.y + 10, size.x * (myTimer / 60), size.y), constBarFull);
					GUI.EndGroup ();
			}
	}

	/// <summary>
	/// Setting eulerAngles works because rotation1 and rotation2 are fields, so each struct is
	/// changed in place. Awake runs after serialized values are applied, so these rotations replace
	/// any inspector values.
	/// </summary>
	public void Awake ()
	{
		rotation1.eulerAngles = new Vector3(0, 90, 0);
		rotation2.eulerAngles = new Vector3(0, 0, 0);
	}
}
