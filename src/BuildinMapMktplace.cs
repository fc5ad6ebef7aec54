/*
 * Runs a build menu and a timed construction sequence for one lot on the map. Clicking the object
 * raises buttonReady, and OnGUI then draws a centered menu. Its buttons either open a category
 * submenu, or load a prefab from Resources and raise buildConst or buildTer. On its next frame,
 * Update clears every menu flag once canBuild is false, shows construction1 at position1 and
 * counts myTimer down, swapping in construction2 to construction5 at fixed marks and moving each
 * replaced stage to constPos. Near the end of the count it instantiates either the chosen building
 * or a terrain piece plus a building and sets isBuilt, while OnGUI draws a shrinking progress bar.
 */
using UnityEngine;

[System.Serializable]
public class BuildinMapMktplace : MonoBehaviour
{
	//Bool Checks
	public bool buttonReady,showHomes,showHarvest,showProcess,showDefense,showHappy;
	
	//ConstChecks
	public bool canBuild = true;
	/// <summary>
	/// buildConst is the one-frame request raised by a menu button for a plain building. Update
	/// turns it into buildHere, which stays true for the whole countdown and keeps the progress bar
	/// drawn.
	/// </summary>
	public bool buildHere,buildConst;
	/// <summary>
	/// Same pair for the tile path used by the pasture and quarry buttons: buildTer is the request,
	/// and buildThere is the running countdown that ends by spawning bTerrain and tBuilding instead
	/// of building.
	/// </summary>
	public bool buildTer,buildThere;
	
	//IsBuilt
	public bool isBuilt;
	
	//Status
	public bool nowBuilding;
	/// <summary>
	/// notBuilding is always set to the opposite of nowBuilding, at both the start and the finish
	/// of both build paths.
	/// </summary>
	public bool notBuilding = true;
	
	//Construction
	public GameObject construction1;
	/// <summary>
	/// construction1 to construction5 are existing objects that are moved, not instantiated. Each
	/// stage is placed at position1/rotation1 and later moved to constPos/constRot when the next
	/// stage takes over.
	/// </summary>
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	/// <summary>
	/// building holds the prefab chosen in OnGUI through Resources.Load and is the original passed
	/// to Instantiate at the end of the countdown. Resources.Load returns null when no asset
	/// matches the path, so each path must name a real asset.
	/// </summary>
	public GameObject building;
	/// <summary>
	/// buildNow keeps the instance created from building, so the spawned object can be reached
	/// after the build ends.
	/// </summary>
	public GameObject buildNow;
	
	private GameObject constDef1;
	private GameObject constDef2;
	private GameObject constDef3;
	private GameObject constDef4;
	private GameObject constDef5;
	
	//Terrain Def
	public GameObject bTerrain;
	/// <summary>
	/// tBuilding and bTerrain are the prefabs loaded by the pasture and quarry buttons; tBuilding
	/// spawns with rotation1 and bTerrain with rotation2.
	/// </summary>
	public GameObject tBuilding;
	/// <summary>
	/// terrainStill and terrainBuild are overwritten with the two new instances at the end of a
	/// tile build, replacing whatever they held before.
	/// </summary>
	public GameObject terrainStill;
	public GameObject terrainBuild;
	
	//Const2
	public Vector2 pos = new Vector2(20,10);
    /// <summary>
    /// pos and size lay out the progress bar inside its group: pos.x is the left inset, pos.y+10
    /// the top, and size the bar at full width.
    /// </summary>
    public Vector2 size = new Vector2(150,30);
    /// <summary>
    /// constBarEmpty is drawn at full width as the background, and constBarFull is drawn over it at
    /// a width scaled by myTimer.
    /// </summary>
    public Texture2D constBarEmpty , constBarFull;
	
	//Const3
	public object dConst1;
	
	public GameObject baseLot;
	
	//Timer
	public float myTimer = 60;
	
	//positions
	public Vector3 position1;
	/// <summary>
	/// position1/rotation1 is where each stage and the final objects appear; constPos/constRot is
	/// the one shared spot where replaced stages are moved.
	/// </summary>
	public Quaternion rotation1;
	public Vector3 constPos;
	public Quaternion constRot;
	/// <summary>
	/// rotation2 is used only for the terrain instance, and Awake sets it again before any build.
	/// </summary>
	public Quaternion rotation2 = Quaternion.identity;
	
	//Code
	void OnMouseDown()
	{
	// Only opens the main menu; Update clears buttonReady again on any frame where canBuild is
	// false.
	buttonReady = true;
	}
	
	void Update()
	{
		// canBuild goes false as soon as any build button is pressed, so every menu closes on the
		// next frame. No line in this class sets canBuild back to true, so once a build starts,
		// any menu flag raised later is cleared on the next Update.
		if(canBuild == false)
		{
		buttonReady = false;
		showHomes = false;
		showHarvest = false;
		showProcess = false;
		showDefense = false;
		showHappy = false;
		}
		
		
		//For Constructions (Buildings)
		if(buildConst == true)
		{
		// Clearing buildConst makes this start block run once per request, and construction1
		// appears at the lot on the same frame.
		canBuild = false;
		buildConst = false;
		construction1.transform.position = position1;
		construction1.transform.rotation = rotation1;
		buildHere = true;
		
		nowBuilding = true;
		notBuilding = false;
		
		}
		
		if(buildHere == true)
		{
			// myTimer, which starts at 60, is the single countdown that both branches read and
			// write. lastTimer keeps its value from before this frame's decrement, so each mark
			// below can test whether the count crossed it during this frame.
			float lastTimer = myTimer;
			// The guard keeps the count from going below zero. If myTimer starts at or under 1, no
			// mark fires and the check at the end of this block stops the build with nothing
			// spawned.
			if(myTimer > 0)
			myTimer -= Time.deltaTime;
			
			// Each stage swap fires on the one frame where myTimer reaches or passes its mark, so
			// no frame length can skip or repeat it. Stages change at 48, 36, 24
			// and 12 seconds left, every 12 seconds from the 60 start.
			if(lastTimer > 48 && myTimer <= 48)
			{
			// On a long frame several marks can pass at once. With lastTimer 49 and myTimer 35,
			// this block and the 36 block both run in order, so construction2 is placed and then
			// moved away in the same frame, and construction3 is the one left showing.
			construction2.transform.position = position1;
			construction2.transform.rotation = rotation1;
			// Moving the previous stage away right after placing the next one keeps a single stage
			// at position1.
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
			
			// The finished building is spawned on the frame myTimer reaches or passes 1, so the
			// countdown ends about one second before zero. The next line then stops the build.
			if(lastTimer > 1 && myTimer <= 1)
			{
			construction5.transform.position = constPos;
			construction5.transform.rotation = constRot;
			// Instantiate runs only on that one frame, so a single building is spawned.
			buildNow = Instantiate(building,position1,rotation1) as GameObject;
			// isBuilt is set here and in the tile branch, and no line in this class clears it.
			isBuilt = true;
			
			nowBuilding = false;
			notBuilding = true;
			}
			
			// The block shuts off once myTimer is at or below 1, and the timer stays near 1. The
			// last bar drawn is therefore about size.x/60 wide, 2.5 px with the default 150.
			if(myTimer <= 1)
			buildHere = false;
		}
		
		//For Tiles
		if(buildTer == true)
		{
		// Mirrors the building start: clearing buildTer makes this run once, and construction1
		// appears at position1 on the same frame.
		canBuild = false;
		buildTer = false;
		construction1.transform.position = position1;
		construction1.transform.rotation = rotation1;
		buildThere = true;
		
		nowBuilding = true;
		notBuilding = false;
		
		}
		
		if(buildThere == true)
		{
			// Same crossing test as the building branch, applied to the same shared myTimer, so
			// the stage marks fall at the same times.
			float lastTimer = myTimer;
			if(myTimer > 0)
			myTimer -= Time.deltaTime;
			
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
			// Both objects spawn at position1. The terrain piece uses rotation2, which Awake sets
			// to zero angles, so the ground stays unrotated whatever rotation1 is, while the
			// building on it takes rotation1.
			terrainStill = Instantiate(bTerrain,position1,rotation2) as GameObject;
			terrainBuild = Instantiate(tBuilding,position1,rotation1) as GameObject;
			construction5.transform.position = constPos;
			construction5.transform.rotation = constRot;
			isBuilt = true;
			
			nowBuilding = false;
			notBuilding = true;
			}
			
			// As in the building branch, the countdown and the progress bar stop together once
			// myTimer reaches 1.
			if(myTimer <= 1)
			buildThere = false;
		}
	}
	
	void OnGUI()
	{
		// OnGUI can run several times per frame for different events, and GUI.Button returns true
		// only on the event where the click lands, so each press sets its flags once.
		if (buttonReady)
		{
		  // Make a background box
		  int w = 150, h = 310;
		  int screenWidth = Screen.width;
		  int screenHeight = Screen.height;
		  // Centering example on a 1920 by 1080 screen with w 150 and h 310: x = (1920-150)/2 =
		  // 885 and y = (1080-310)/2 = 385, with integer division dropping any half pixel.
		  int x = (screenWidth - w) / 2;
		  int y = (screenHeight - h) / 2;
		  // Rects inside BeginGroup are relative to the group's corner, so the buttons below use
		  // local coordinates until EndGroup.
		  GUI.BeginGroup(new Rect(x, y, w, h));
		  GUI.Box(new Rect(0,0,w,h), "Build Something!");
		 
		  // Make the close button at the top right corner to prompt
		  if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
		  {
		  // The X only hides this menu; it starts no build.
		  buttonReady = false;
		  }
		 
		  // Buttons step 40 px down from y 30, so the box height of 310 fits seven rows, the last
		  // ending at 300.
		  if(GUI.Button(new Rect(10,30, 120, 30), "Build Exclusive"))
		  {
	      // Loading the prefab and raising buildConst in the same press means building is already
	      // set when Update starts the countdown on the next frame.
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Bazaar");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,70, 120, 30), "Build Linked"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,110, 120, 30), "Linked Housing"))
		  {
		  	// Opening a submenu clears buttonReady, so only one menu is drawn at a time.
		  	showHomes = true;
		  	buttonReady = false;
		  }
		  
		  if(GUI.Button(new Rect(10,150, 120, 30), "Linked Harvesting"))
		  {
		  	showHarvest = true;
		  	buttonReady = false;
		  }
		  
		  if(GUI.Button(new Rect(10,190, 120, 30), "Linked Processing"))
		  {
		  	showProcess = true;
		  	buttonReady = false;
		  }
		  
		  if(GUI.Button(new Rect(10,230, 120, 30), "Linked Defense"))
		  {
		  	showDefense = true;
		  	buttonReady = false;
		  }
		  
		  if(GUI.Button(new Rect(10,270, 120, 30), "Linked Happiness"))
		  {
		  	showHappy = true;
		  	buttonReady = false;
		  }
		  
		  GUI.EndGroup();
		}
		
		//for showHomes = true
		if (showHomes)
		{
		  // Make a background box
		  int w = 150, h = 430;
		  int screenWidth = Screen.width;
		  int screenHeight = Screen.height;
		  int x = (screenWidth - w) / 2;
		  int y = (screenHeight - h) / 2;
		  // A box height of 430 fits ten rows at 40 px spacing, with Back ending at 420.
		  GUI.BeginGroup(new Rect(x, y, w, h));
		  GUI.Box(new Rect(0,0,w,h), "Linked Housing");
		 
		  // Make the close button at the top right corner to prompt
		  if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
		  {
		  showHomes = false;
		  }
		 
		  if(GUI.Button(new Rect(10,30, 120, 30), "Rank 1 Cottage"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,70, 120, 30), "Rank 5 Cottage"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,110, 120, 30), "Rank 1 House"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,150, 120, 30), "Rank 5 House"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
		  buildConst = true;
		  canBuild = false;
		  }
		        
		  if(GUI.Button(new Rect(10,190, 120, 30), "Rank 7 House"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
		  buildConst = true;
		  canBuild = false;
		  }
		  		  
		  if(GUI.Button(new Rect(10,230, 120, 30), "R1 Apartment Bldg"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,270, 120, 30), "R5 Apartment Bldg"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,310, 120, 30), "Rank 1 Tenement"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
		  buildConst = true;
		  canBuild = false;
		  }
		       
		  if(GUI.Button(new Rect(10,350, 120, 30), "Rank 3 Tenement"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,390, 120, 30), "Back"))
		  {
		  // Back returns to the main menu, unlike X, which closes everything.
		  showHomes = false;
		  buttonReady = true;
		  }
		  
		  GUI.EndGroup();
		 }
		 
		 //For showHarvest
		if (showHarvest)
		{
		  // Make a background box
		  int w = 150, h = 310;
		  int screenWidth = Screen.width;
		  int screenHeight = Screen.height;
		  int x = (screenWidth - w) / 2;
		  int y = (screenHeight - h) / 2;
		  GUI.BeginGroup(new Rect(x, y, w, h));
		  GUI.Box(new Rect(0,0,w,h), "Linked Rank 1");
		 
		  // Make the close button at the top right corner to prompt
		  if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
		  {
		  showHarvest = false;
		  }
		 
		  if(GUI.Button(new Rect(10,30, 120, 30), "Rank 1 Farm"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,70, 120, 30), "R1 Fishing Pier"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,110, 120, 30), "R1 Hunting Camp"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,150, 120, 30), "R5 Hunting Camp"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,190, 120, 30), "Rank 1 Pasture"))
		  {
	      // The pasture and quarry use the tile path: two prefabs are loaded, the structure and
	      // its ground, and buildTer is raised instead of buildConst.
	      tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
	      bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
		  buildTer = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,230, 120, 30), "Rank 1 Quarry"))
		  {
	      tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
	      bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
		  buildTer = true;
		  canBuild = false;
		  }
		  		  
		  if(GUI.Button(new Rect(10,270, 120, 30), "Back"))
		  {
		  showHarvest = false;
		  buttonReady = true;
		  }
		  
		  GUI.EndGroup();
		}
		
		//For showProcess
		if (showProcess)
		{
		  // Make a background box
		  int w = 150, h = 510;
		  int screenWidth = Screen.width;
		  int screenHeight = Screen.height;
		  int x = (screenWidth - w) / 2;
		  int y = (screenHeight - h) / 2;
		  // A box height of 510 fits twelve rows, with Back ending at 500.
		  GUI.BeginGroup(new Rect(x, y, w, h));
		  GUI.Box(new Rect(0,0,w,h), "Linked Rank 1");
		 
		  // Make the close button at the top right corner to prompt
		  if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
		  {
		  showProcess = false;
		  }
		 
		  if(GUI.Button(new Rect(10,30, 120, 30), "Rank 1 Bakery"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,70, 120, 30), "Rank 1 Bank"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,110, 120, 30), "Rank 1 Brickmaker"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,150, 120, 30), "Rank 1 Butcher Shop"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
		  buildConst = true;
		  canBuild = false;
		  }
		          
		  if(GUI.Button(new Rect(10,190, 120, 30), "Rank 1 Grocer"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,230, 120, 30), "Rank 1 Jewelcutter"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,270, 120, 30), "Rank 1 Kennel"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,310, 120, 30), "Rank 1 Stable"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
		  buildConst = true;
		  canBuild = false;
		  }
		     
		  if(GUI.Button(new Rect(10,350, 120, 30), "Rank 1 Tackhouse"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,390, 120, 30), "Rank 1 Fishery"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
		  buildConst = true;
		  canBuild = false;
		  }
		       
		  if(GUI.Button(new Rect(10,430, 120, 30), "Rank 1 Weaponsmith"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,470, 120, 30), "Back"))
		  {
		  showProcess = false;
		  buttonReady = true;
		  }
		   
		  GUI.EndGroup();
		}
		
		//For showDefense
		if (showDefense)
		{
		  // Make a background box
		  int w = 150, h = 310;
		  int screenWidth = Screen.width;
		  int screenHeight = Screen.height;
		  int x = (screenWidth - w) / 2;
		  int y = (screenHeight - h) / 2;
		  GUI.BeginGroup(new Rect(x, y, w, h));
		  GUI.Box(new Rect(0,0,w,h), "Linked Rank 1 Defensive");
		 
		  // Make the close button at the top right corner to prompt
		  if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
		  {
		  showDefense = false;
		  }
		 
		  if(GUI.Button(new Rect(10,30, 120, 30), "Rank 1 Roadblock"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,70, 120, 30), "Rank 10 Roadblock"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,110, 120, 30), "Rank 1 Floating Docks"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,150, 120, 30), "Rank 1 Lighthouse"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
		  buildConst = true;
		  canBuild = false;
		  }
		          
		  if(GUI.Button(new Rect(10,190, 120, 30), "Rank 1 Training Grounds"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,230, 120, 30), "Rank 1 Watchtower"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
		  buildConst = true;
		  canBuild = false;
		  }
		     
		  if(GUI.Button(new Rect(10,270, 120, 30), "Back"))
		  {
		  showDefense = false;
		  buttonReady = true;
		  }
		  
		  GUI.EndGroup();
		}
		
		//For showHappy
		if(showHappy)
		{
		  // Make a background box
		  int w = 150, h = 150;
		  int screenWidth = Screen.width;
		  int screenHeight = Screen.height;
		  int x = (screenWidth - w) / 2;
		  int y = (screenHeight - h) / 2;
		  // A box height of 150 fits three rows, with Back ending at 140.
		  GUI.BeginGroup(new Rect(x, y, w, h));
		  GUI.Box(new Rect(0,0,w,h), "Linked Rank 1 Happiness");
		 
		  // Make the close button at the top right corner to prompt
		  if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
		  {
		  showHappy = false;
		  }
		 
		  if(GUI.Button(new Rect(10,30, 120, 30), "Rank 1 Chapel"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,70, 120, 30), "Rank 1 Trading Port"))
		  {
	      building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
		  buildConst = true;
		  canBuild = false;
		  }
		  
		  if(GUI.Button(new Rect(10,110, 120, 30), "Back"))
		  {
		  showHappy = false;
		  buttonReady = true;
		  }
		  
		  GUI.EndGroup();
		}
		
		//For displaying Construction
		if(buildHere == true ||buildThere == true)
		{
		// With the defaults, the group's left edge sits at Screen.width - 165 and its top at 120.
		// It is size.x+30 wide, so the 150 px bar at pos.x 20 spans 20 to 170 inside it.
		GUI.BeginGroup(new Rect(Screen.width - size.x - 15, pos.y+110, size.x+30, size.y+15));		
		// The filled bar is size.x * myTimer/60 wide, so it shrinks as time passes: at myTimer 30
		// it is 75 of 150 px. The 60 divisor matches the default start value of myTimer.
		GUI.Box(new Rect(0,0, size.x+30, size.y+15), "Constructing Building");
		
		//Empty
		GUI.DrawTexture(new Rect(pos.x, pos.y+10, size.x, size.y), constBarEmpty);
		//Filled
		GUI.DrawTexture(new Rect(pos.x, pos.y+10, size.x * (myTimer / 60), size.y), constBarFull);
		GUI.EndGroup();
		}
		
	}
	
	/// <summary>
	/// Awake runs when the object loads, and rotation2 already
	/// starts as identity.
	/// </summary>
	void Awake()
	{
	
	// rotation2 is a public serialized field, so a value from the inspector would replace its
	// identity initializer; this line sets zero Euler angles before any build runs.
	rotation2.eulerAngles = new Vector3(0,0,0);
	}
} 
