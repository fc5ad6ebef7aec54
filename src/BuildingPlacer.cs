/*
 * Runs a click-to-open build menu and a timed construction sequence for one plot. Clicking this
 * object opens the main menu in OnGUI. Choosing a building there or in one of five category
 * submenus loads a prefab from Resources and raises buildConst or buildTer, and Update picks that
 * request up on its next call. Update then counts myTimer down, moving five stage objects onto
 * position1 one after another, and near the end instantiates the chosen prefab, or a terrain
 * prefab plus a building prefab. OnGUI and Update share state only through the public fields, and
 * OnGUI draws a progress bar while either countdown flag is set.
 */
using UnityEngine;

public class BuildingPlacer : MonoBehaviour
{	
	/// <summary>
	/// Shows the main menu. OnMouseDown sets it; the X button, any category button and Update
	/// (while canBuild is false) clear it.
	/// </summary>
	public bool buttonReady;
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess;
	public bool showDefense;
	public bool showHappy;
	/// <summary>
	/// Cleared by every build button and by Update when it takes a request. While false, Update
	/// hides all menus each frame. Nothing in this class sets it back to true.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// Countdown flag for a single-prefab build; buildThere is the counterpart for terrain builds.
	/// </summary>
	public bool buildHere;
	/// <summary>
	/// One-shot requests raised by OnGUI. Update clears each one on the frame it starts the
	/// matching countdown.
	/// </summary>
	public bool buildConst;
	public bool buildTer;
	public bool buildThere;
	public bool isBuilt;
	/// <summary>
	/// Update sets nowBuilding and notBuilding together at both transitions, so they always hold
	/// opposite values.
	/// </summary>
	public bool nowBuilding;
	public bool notBuilding = true;
	/// <summary>
	/// Stage models shown in turn at position1. Whichever stage is not current sits at
	/// constPos/constRot.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	/// <summary>
	/// Prefab chosen in OnGUI for a plain build; buildNow holds the instance created from it.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	GameObject constDef1;
	GameObject constDef2;
	GameObject constDef3;
	GameObject constDef4;
	GameObject constDef5;
	/// <summary>
	/// Terrain builds use a prefab pair: bTerrain for the ground and tBuilding for the structure.
	/// terrainStill and terrainBuild hold their instances.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;
	/// <summary>
	/// Progress-bar layout: pos offsets the bar inside its box, and size is the bar's full width
	/// and height in pixels.
	/// </summary>
	public Vector2 pos = new Vector2(20, 10);
	public Vector2 size = new Vector2(150, 30);
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	public object dConst1;
	public GameObject baseLot;
	/// <summary>
	/// Seconds left on the countdown. The bar divides by 60, so with the default start the bar
	/// begins at full width.
	/// </summary>
	public float myTimer = 60f;
	/// <summary>
	/// Spot where stages and the finished build appear. rotation1 is overwritten in Awake.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1 = Quaternion.identity;
	/// <summary>
	/// Parking pose for stage objects that are not on display.
	/// </summary>
	public Vector3 constPos;
	public Quaternion constRot;
	public Quaternion rotation2 = Quaternion.identity;
	
	/// <summary>
	/// Unity calls this only when the GameObject has a collider that receives the click. It only
	/// opens the menu; building starts from OnGUI.
	/// </summary>
	void OnMouseDown()
	{
		buttonReady = true;
	}
	void Update()
	{		
		if(canBuild)
		{
			
		}
		else
		{
			// All menu flags are forced off every frame while building is blocked. This is what
			// closes a menu after a build button, since those buttons leave their own menu flag
			// set.
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
			
		}
		if(buildConst)
		{
			// Keeps the menus shut for the whole construction, even though OnGUI has usually
			// cleared it already.
			canBuild = false;
			buildConst = false;
			// The first stage goes onto the plot at once; later stages are swapped in by the
			// countdown below.
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildHere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		if(buildHere)
		{
			// Snapshot taken before the step, so each mark below is tested as a crossing, not a
			// level.
			float lastTimer = myTimer;
			// Stepping stops once the timer is at or below zero, so it ends at most one frame's
			// step below zero.
			if(myTimer <= 0)
				{}
			else myTimer -= Time.deltaTime;
			// Each stage swap runs once, on the frame whose step takes the timer from above its
			// mark to at or below it, however long that frame is.
			if(lastTimer > 48 && myTimer <= 48)
			{	
				// Hands over from construction1 to construction2; the blocks for 36, 24 and 12
				// repeat this for 2→3, 3→4 and 4→5. If one long frame crosses several marks, they
				// run in order within that frame. For example, going from 49 to 35 places
				// construction2, parks it again, and leaves construction3 on the plot.
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			if(lastTimer > 36 && myTimer <= 36)
			{	
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if(lastTimer > 24 && myTimer <= 24)
			{	
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if(lastTimer > 12 && myTimer <= 12)
			{	
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			// The finished building is instantiated once, on the frame the timer steps from above 1
			// to at or below 1. Clearing buildHere at 1 below ends the countdown.
			if(lastTimer > 1 && myTimer <= 1)
			{
				// The last stage is parked so that only the new instance stands on the plot.
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				// If building is null, for example because Resources.Load found nothing, Unity's
				// Instantiate throws here.
				buildNow = Instantiate (building, position1, rotation1) as GameObject;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			if(myTimer <= 1)
			buildHere = false;
		}
		if(buildTer)
		{
			// Same setup as buildConst, but it starts the terrain countdown.
			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		if(buildThere)
		{			
			float lastTimer = myTimer;
			if(myTimer <= 0)
				{}
			else myTimer -= Time.deltaTime;
			// Stage handovers identical to the single-prefab path.
			if(lastTimer > 48 && myTimer <= 48)
			{	
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			if(lastTimer > 36 && myTimer <= 36)
			{	
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if(lastTimer > 24 && myTimer <= 24)
			{	
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if(lastTimer > 12 && myTimer <= 12)
			{	
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			if(lastTimer > 1 && myTimer <= 1)
			{
				// The ground piece uses rotation2 (identity) while the structure uses rotation1
				// (90° yaw), so the terrain stays world-aligned while the building is turned.
				terrainStill = Instantiate (bTerrain, position1, rotation2) as GameObject;
				terrainBuild = Instantiate (tBuilding, position1, rotation1) as GameObject;
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			if(myTimer <= 1)
			buildThere = false;
		}
		// Runs after both countdown blocks and clears both flags whenever the timer is at or below
		// 1, whichever path raised them.
		if(myTimer <= 1)
		{
			buildHere = false;
			buildThere = false;
		}
	}
	
	/// <summary>
	/// Unity may call this several times per frame. Each panel is its own if, so two panels draw
	/// together whenever two flags are set.
	/// </summary>
	void OnGUI()
	{
		if(buttonReady == true)
		{
			int w = 150;
			int h = 310;
			int screenX = Screen.width;
			int screenY = Screen.height;
			// Centres the panel. On a 1920×1080 screen, a 150×310 panel starts at (885, 385).
			int xPos = (screenX - w) / 2;
			int yPos = (screenY - h) / 2;
			GUI.BeginGroup(new Rect(xPos, yPos, w,h));
			GUI.Box(new Rect( 0, 0, w, h ), "Build Something!");
			// Close button: x 125 + width 20 ends at 145, inside the 150-wide panel.
			if(GUI.Button(new Rect(125, 10, 20, 20 ), "X"))
			{
				buttonReady = false;				
			}
			// Only sets the prefab and the request. The menu disappears on the next Update, once
			// canBuild is false.
			if(GUI.Button(new Rect(10, 30, 120, 30 ), "Build Exclusive"))
			{
				// Resources.Load looks the path up under a Resources folder and returns null when
				// nothing matches.
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Pub");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 70, 120, 30 ), "Build Linked"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 110, 120, 30 ), "Linked Housing"))
			{
				// Category buttons swap the main menu for a submenu; each submenu's Back button
				// reverses this.
				showHomes = true;
				buttonReady = false;				
			}
			if(GUI.Button(new Rect(10, 150, 120, 30 ), "Linked Harvesting"))
			{
				showHarvest = true;
				buttonReady = false;				
			}
			if(GUI.Button(new Rect(10, 190, 120, 30 ), "Linked Processing"))
			{
				showProcess = true;
				buttonReady = false;				
			}
			if(GUI.Button(new Rect(10, 230, 120, 30 ), "Linked Defense"))
			{
				showDefense = true;
				buttonReady = false;				
			}
			if(GUI.Button(new Rect(10, 270, 120, 30 ), "Linked Happiness"))
			{
				showHappy = true;
				buttonReady = false;				
			}
			GUI.EndGroup();
		}
		if(showHomes == true)
		{
			int w = 150;
			// Buttons sit 40 px apart from y = 30. Ten rows put the last one at 390, and 390 + 30
			// + 10 gives this 430 height. The 310, 510 and 150 heights follow the same rule.
			int h = 430;
			int screenX = Screen.width;
			int screenY = Screen.height;
			int xPos = (screenX - w) / 2;
			int yPos = (screenY - h) / 2;
			GUI.BeginGroup(new Rect(xPos, yPos, w,h));
			GUI.Box(new Rect( 0, 0, w, h ), "Linked Housing");
			if(GUI.Button(new Rect(125, 10, 20, 20 ), "X"))
			{
				showHomes = false;				
			}
			if(GUI.Button(new Rect(10, 30, 120, 30 ), "Rank 1 Cottage"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 70, 120, 30 ), "Rank 5 Cottage"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 110, 120, 30 ), "Rank 1 House"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 150, 120, 30 ), "Rank 5 House"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 190, 120, 30 ), "Rank 7 House"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 230, 120, 30 ), "R1 Apartment Bldg"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 270, 120, 30 ), "R5 Apartment Bldg"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 310, 120, 30 ), "Rank 1 Tenement"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 350, 120, 30 ), "Rank 3 Tenement"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 390, 120, 30 ), "Back"))
			{
				showHomes = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		if(showHarvest == true)
		{
			int w = 150;
			int h = 310;
			int screenX = Screen.width;
			int screenY = Screen.height;
			int xPos = (screenX - w) / 2;
			int yPos = (screenY - h) / 2;
			GUI.BeginGroup(new Rect(xPos, yPos, w,h));
			GUI.Box(new Rect( 0, 0, w, h ), "Linked Rank 1");
			if(GUI.Button(new Rect(125, 10, 20, 20 ), "X"))
			{
				showHarvest = false;				
			}
			if(GUI.Button(new Rect(10, 30, 120, 30 ), "Rank 1 Farm"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 70, 120, 30 ), "R1 Fishing Pier"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 110, 120, 30 ), "R1 Hunting Camp"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 150, 120, 30 ), "R5 Hunting Camp"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 190, 120, 30 ), "Rank 1 Pasture"))
			{
				// Pasture and Quarry take the terrain path: they fill tBuilding and bTerrain and
				// raise buildTer instead of buildConst.
				tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
				bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
				buildTer = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 230, 120, 30 ), "Rank 1 Quarry"))
			{
				tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
				bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
				buildTer = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 270, 120, 30 ), "Back"))
			{
				showHarvest = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		if(showProcess == true)
		{
			int w = 150;
			int h = 510;
			int screenX = Screen.width;
			int screenY = Screen.height;
			int xPos = (screenX - w) / 2;
			int yPos = (screenY - h) / 2;
			GUI.BeginGroup(new Rect(xPos, yPos, w,h));
			GUI.Box(new Rect( 0, 0, w, h ), "Linked Rank 1");
			if(GUI.Button(new Rect(125, 10, 20, 20 ), "X"))
			{
				showProcess = false;				
			}
			if(GUI.Button(new Rect(10, 30, 120, 30 ), "Rank 1 Bakery"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 70, 120, 30 ), "Rank 1 Bank"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 110, 120, 30 ), "Rank 1 Brickmaker"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 150, 120, 30 ), "Rank 1 Butcher Shop"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 190, 120, 30 ), "Rank 1 Grocer"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 230, 120, 30 ), "Rank 1 Jewelcutter"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 270, 120, 30 ), "Rank 1 Kennel"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 310, 120, 30 ), "Rank 1 Stable"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 350, 120, 30 ), "Rank 1 Tackhouse"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 390, 120, 30 ), "Rank 1 Fishery"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 430, 120, 30 ), "Rank 1 Weaponsmith"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 470, 120, 30 ), "Back"))
			{
				showProcess = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		if(showDefense == true)
		{
			int w = 150;
			int h = 310;
			int screenX = Screen.width;
			int screenY = Screen.height;
			int xPos = (screenX - w) / 2;
			int yPos = (screenY - h) / 2;
			GUI.BeginGroup(new Rect(xPos, yPos, w,h));
			GUI.Box(new Rect( 0, 0, w, h ), "Linked Rank 1 Defensive");
			if(GUI.Button(new Rect(125, 10, 20, 20 ), "X"))
			{
				showDefense = false;				
			}
			if(GUI.Button(new Rect(10, 30, 120, 30 ), "Rank 1 Roadblock"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 70, 120, 30 ), "Rank 10 Roadblock"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 110, 120, 30 ), "Rank 1 Floating Docks"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 150, 120, 30 ), "Rank 1 Lighthouse"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 190, 120, 30 ), "Rank 1 Training Grounds"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 230, 120, 30 ), "Rank 1 Watchtower"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 270, 120, 30 ), "Back"))
			{
				showDefense = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		if(showHappy == true)
		{
			int w = 150;
			int h = 150;
			int screenX = Screen.width;
			int screenY = Screen.height;
			int xPos = (screenX - w) / 2;
			int yPos = (screenY - h) / 2;
			GUI.BeginGroup(new Rect(xPos, yPos, w,h));
			GUI.Box(new Rect( 0, 0, w, h ), "Linked Rank 1 Happiness");
			if(GUI.Button(new Rect(125, 10, 20, 20 ), "X"))
			{
				showHappy = false;				
			}
			if(GUI.Button(new Rect(10, 30, 120, 30 ), "Rank 1 Chapel"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 70, 120, 30 ), "Rank 1 Trading Port"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 110, 120, 30 ), "Back"))
			{
				showHappy = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		// Progress panel shown while either countdown runs.
		if(buildHere || buildThere)
		{
			// Anchored to the right edge. With the default size (150, 30) and pos.y 10, the box
			// spans Screen.width − 165 to Screen.width + 15 across, and starts 120 px from the
			// top.
			GUI.BeginGroup(new Rect(Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15 ));
			GUI.Box (new Rect(0, 0, size.x + 30, size.y + 15), "Constructing Building");
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
			// The filled width shrinks with the remaining time: at myTimer 30 it is 150 × 30/60 =
			// 75 px.
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * (myTimer / 60), size.y), constBarFull);
			GUI.EndGroup ();
		}
	}
	void Awake ()
	{
		// Runs before the first Update, so both rotations are fixed before any build uses them.
		// Values set on these public fields in the Inspector are overwritten here.
		rotation1.eulerAngles = new Vector3(0, 90, 0);
		rotation2.eulerAngles = new Vector3(0, 0, 0);
		
	}
}
