/// <summary>
/// Lets the player click this object to open a build menu, pick a structure, and then watch a timed
/// construction sequence that ends by spawning the chosen prefab at position1. OnGUI draws the
/// menus. A build button stores the chosen prefab from Resources in building, or in tBuilding and
/// bTerrain, and raises buildConst or buildTer. The next Update turns that request into the running
/// buildHere or buildThere state. While a sequence runs, Update counts myTimer down and swaps five
/// construction-stage objects between position1 and the parking pose constPos, and OnGUI draws a
/// bar whose width follows myTimer.
/// </summary>
[System.Serializable]
public class BuildingPlanner : UnityEngine.MonoBehaviour
{
	// Misc Variables
     public bool buttonReady = false;
	 /// <summary>
	 /// Each show flag opens one sub-menu in OnGUI. A category button in the main menu sets one and
	 /// clears buttonReady, and that sub-menu's Back button does the reverse, so the buttons keep
	 /// one panel open at a time.
	 /// </summary>
	 public bool showHomes = false;
	 public bool showHarvest = false;
	 public bool showProcess = false;
	 public bool showDefense = false;
	 public bool showHappy = false;
	 
	// Construction Variables
     public bool buildHere = false;
     /// <summary>
     /// Gate for the menus: while it is false, Update clears buttonReady and every show flag each
     /// frame, so any menu opened by a click is closed again on the next Update. Every build button
     /// in OnGUI sets it false.
     /// </summary>
     public bool canBuild = true;
	 /// <summary>
	 /// One-frame request from an ordinary build button. Update consumes it, clears it and starts
	 /// the buildHere sequence, which ends by instantiating building.
	 /// </summary>
	 public bool buildConst = false;
     /// <summary>
     /// The same kind of request for terrain-type plots. It starts buildThere, which ends by
     /// instantiating bTerrain and tBuilding instead of building.
     /// </summary>
     public bool buildTer = false;
     public bool buildThere = false;
     /// <summary>
     /// Set when a sequence reaches its final stage, in the same step that instantiates the result.
     /// </summary>
     public bool isBuilt = false;
     /// <summary>
     /// nowBuilding and notBuilding are kept opposite in this class: both change together when a
     /// sequence starts in Update and again when its final stage fires.
     /// </summary>
     public bool nowBuilding = false;
     public bool notBuilding = true;
	
	/// <summary>
	/// Five stage objects that already exist in the scene. A sequence shows one at a time by moving
	/// it to position1 and rotation1, and sends the previous one to constPos and constRot;
	/// construction1 is shown first and construction5 last.
	/// </summary>
	public UnityEngine.GameObject construction1;
	public UnityEngine.GameObject construction2; 
	public UnityEngine.GameObject construction3; 
	public UnityEngine.GameObject construction4; 
	public UnityEngine.GameObject construction5; 
	/// <summary>
	/// Prefab chosen by the last ordinary build button. OnGUI loads it from Resources, and the end
	/// of a buildHere sequence clones it once and keeps the clone in buildNow.
	/// </summary>
	public UnityEngine.GameObject building; 
	public UnityEngine.GameObject buildNow; 
	private  UnityEngine.GameObject constDef1;
 	private  UnityEngine.GameObject constDef2;
 	private  UnityEngine.GameObject constDef3;
 	private  UnityEngine.GameObject constDef4;
 	private  UnityEngine.GameObject constDef5;
	
	// Terrain Varialbes
	public UnityEngine.GameObject bTerrain; // Terrain Base
	public UnityEngine.GameObject tBuilding; // Terrain Building Requirements
	public UnityEngine.GameObject terrainStill; // Terrain Normal
	public UnityEngine.GameObject terrainBuild; // Terrain Terrain Building
	
	// Construction Bar Image Variables
     public UnityEngine.Vector2 pos = new UnityEngine.Vector2(20, 10);
     /// <summary>
     /// Progress bar size in pixels. pos gives the bar's offset inside the bar panel, and pos.y
     /// also shifts the panel itself down from the top of the screen.
     /// </summary>
     public UnityEngine.Vector2 size = new UnityEngine.Vector2(150, 30);
     /// <summary>
     /// constBarEmpty is drawn at full width as the background, and constBarFull is drawn on top
     /// with its width scaled by the time remaining.
     /// </summary>
     public UnityEngine.Texture2D constBarEmpty;
     public UnityEngine.Texture2D constBarFull;
	
	// Debugging Variable
	public object dConst1;
	// Base Lot
	public UnityEngine.GameObject baseLot;
	/// <summary>
	/// Seconds left in the current construction sequence, shared by buildHere and buildThere. Stage
	/// swaps fire as it crosses 48.02, 36.02, 24.02, 12.02 and 1.02, and the sequence ends once it
	/// is at or below 1.00. The progress bar divides it by 60, so a start of 60 gives a full bar.
	/// </summary>
	public float myTimer= 60.0f;
	/// <summary>
	/// Where the visible stage object and the finished building or terrain are placed.
	/// </summary>
	public UnityEngine.Vector3 position1;
	/// <summary>
	/// Awake sets rotation1 to a 90 degree turn about the Y axis and leaves rotation2 at no
	/// rotation. Stages and buildings use rotation1; the terrain base uses rotation2.
	/// </summary>
	public UnityEngine.Quaternion rotation1 = UnityEngine.Quaternion.identity;
	public UnityEngine.Quaternion rotation2 = UnityEngine.Quaternion.identity;
	/// <summary>
	/// Parking pose for stage objects that are not shown; each swap moves the outgoing stage here.
	/// </summary>
	public UnityEngine.Vector3 constPos;	
	public UnityEngine.Quaternion constRot;
	
/// <summary>
/// Unity calls this when the mouse is pressed over this object's collider. It only asks OnGUI to
/// draw the main menu, and Update cancels that while canBuild is false.
/// </summary>
void OnMouseDown()
{
	buttonReady = true;
}

/// <summary>
/// Runs every frame. The request checks come before their sequence blocks, so a request raised by
/// OnGUI starts its sequence and takes its first timer step in the same Update.
/// </summary>
void Update()
{
	// The empty branch leaves the menus alone while building is allowed. Otherwise every menu flag
	// is forced off, which closes whatever OnGUI would draw.
	if(canBuild)
	{
	}else{
		buttonReady = false;
		showHomes = false;
		showHarvest = false;
		showProcess = false;
		showDefense = false;
		showHappy = false;
	}
	
	if (buildConst)
	{
		// Clearing buildConst makes this a one-shot start, and construction1 becomes the visible
		// stage at the target spot.
		canBuild = false;
		buildConst = false;
		construction1.transform.position = position1;
		construction1.transform.rotation = rotation1;
		buildHere = true;
		nowBuilding = true;
		notBuilding = false;
	}
			
	if (buildHere)
	{
	   // prevTimer keeps the value from before this frame's step, so each stage test below fires
	   // only on the frame the timer crosses its mark and not on every later frame.
	   float prevTimer = myTimer;
	   if (myTimer > 0){
		// Time.deltaTime is the seconds since the last frame, so at 60 frames per second the timer
		// drops by about 0.0167 each Update.
		myTimer = myTimer - UnityEngine.Time.deltaTime;
	   }	
	      
		// Each stage swap fires once, on the frame where myTimer first drops to or below its mark,
		// so with 60 as the start the stages change at about 12, 24, 36 and 48 seconds elapsed.
		if (prevTimer > 48.02f && myTimer <= 48.02f)
		{
			construction2.transform.position = position1;
			construction2.transform.rotation = rotation1;
			construction1.transform.position = constPos;
			construction1.transform.rotation = constRot;
		}
		if (prevTimer > 36.02f && myTimer <= 36.02f)
		{
			construction3.transform.position = position1;
			construction3.transform.rotation = rotation1;
			construction2.transform.position = constPos;
			construction2.transform.rotation = constRot;
		}
		if (prevTimer > 24.02f && myTimer <= 24.02f)
		{
			construction4.transform.position = position1;
			construction4.transform.rotation = rotation1;
			construction3.transform.position = constPos;
			construction3.transform.rotation = constRot;
		}
		if (prevTimer > 12.02f && myTimer <= 12.02f)
		{
			construction5.transform.position = position1;
			construction5.transform.rotation = rotation1;
			construction4.transform.position = constPos;
			construction4.transform.rotation = constRot;
		}
		// Final stage, about 58.98 seconds after a start of 60: the last stage object is parked
		// and the chosen prefab is cloned at position1. If one frame's step jumps over several
		// marks, each crossed swap above still runs in this frame, in order.
		if (prevTimer > 1.02f && myTimer <= 1.02f)
		{
			construction5.transform.position = constPos;
			construction5.transform.rotation = constRot;
			// The clone goes into buildNow; a later build replaces this reference and leaves the
			// earlier clone in the scene.
			buildNow = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(building, position1, rotation1);
			isBuilt = true;
			nowBuilding = false;
			notBuilding = true;
		}
		  
		// Ending at 1.00 rather than 1.02 can leave the flag set for a frame or two after
		// completion, but the prevTimer test above keeps the completion step from running twice.
		// Once the flag is off, myTimer stays where it stopped.
		if (myTimer <= 1.00f)
		{
			buildHere = false;
		}
	
	
	}
	// Terrain variant: the same start as buildConst, but it drives buildThere.
	if (buildTer)
	{
		canBuild = false;
		buildTer = false;
		construction1.transform.position = position1;
		construction1.transform.rotation = rotation1;
		buildThere = true;
		nowBuilding = true;
		notBuilding = false;
	}
			
	// Same timeline as buildHere, sharing myTimer and the five stage objects; only the final stage
	// differs.
	if (buildThere)
	{
	   float prevTimer = myTimer;
	   if (myTimer > 0){
		myTimer = myTimer - UnityEngine.Time.deltaTime;
	   }	
	      
		if (prevTimer > 48.02f && myTimer <= 48.02f)
		{
			construction2.transform.position = position1;
			construction2.transform.rotation = rotation1;
			construction1.transform.position = constPos;
			construction1.transform.rotation = constRot;
		}
		if (prevTimer > 36.02f && myTimer <= 36.02f)
		{
			construction3.transform.position = position1;
			construction3.transform.rotation = rotation1;
			construction2.transform.position = constPos;
			construction2.transform.rotation = constRot;
		}
		if (prevTimer > 24.02f && myTimer <= 24.02f)
		{
			construction4.transform.position = position1;
			construction4.transform.rotation = rotation1;
			construction3.transform.position = constPos;
			construction3.transform.rotation = constRot;
		}
		if (prevTimer > 12.02f && myTimer <= 12.02f)
		{
			construction5.transform.position = position1;
			construction5.transform.rotation = rotation1;
			construction4.transform.position = constPos;
			construction4.transform.rotation = constRot;
		}
		if (prevTimer > 1.02f && myTimer <= 1.02f)
		{
			// Completion spawns two clones at position1: the ground piece from bTerrain with
			// rotation2 and the structure from tBuilding with rotation1. The clones replace
			// whatever terrainStill and terrainBuild referred to before.
			terrainStill = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(bTerrain, position1, rotation2);
			terrainBuild = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(tBuilding, position1, rotation1);
			construction5.transform.position = constPos;
			construction5.transform.rotation = constRot;
			isBuilt = true;
			nowBuilding = false;
			notBuilding = true;
		}
		  
		if (myTimer <= 1.00f)
		{
			buildThere = false;
		}
	
	
	}
}

/// <summary>
/// Unity may call this several times per frame, once per GUI event. GUI.Button returns true only
/// for the event that completes a click, so each button body runs once per click.
/// </summary>
void OnGUI()
{
	// Make a group on the center of the screen
	if (buttonReady) 
	{
		// Integer division centres the panel: on a 1920 by 1080 screen, left is (1920 - 150) / 2 =
		// 885 and top is (1080 - 310) / 2 = 385.
		int w = 150;
		int h = 310;

		int x = UnityEngine.Screen.width;
		int y = UnityEngine.Screen.height;
		int left = (x - w) / 2;
		int top = (y - h) / 2;
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, w, h));
		// All rects are now relative to the group.
		UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, w, h), "Build Something!");

			// The close box sits at the panel's top-right corner and ends at 125 + 20 = 145 of the
			// 150 pixel width.
			if (UnityEngine.GUI.Button (new UnityEngine.Rect (125, 10, 20, 20), "X")) {
				buttonReady = false;
			}
			
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Build Exclusive"))
			{
				// Resources.Load looks the path up under a Resources folder, and the as cast
				// leaves building null if no GameObject is found there. This entry loads the docks
				// from the Exclusives folder, unlike the Defense menu's docks entry. The build
				// starts on the next Update.
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Exclusives/Rank 1 Floating Docks", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Build Linked"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Linked Housing"))
			{
				// Opening a category closes the main menu, so the two centred panels do not
				// overlap.
				showHomes = true;
				buttonReady = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Linked Harvesting"))
			{
				showHarvest = true;
				buttonReady = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Linked Processing"))
			{
				showProcess = true;
				buttonReady = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "Linked Defense"))
			{
				showDefense = true;
				buttonReady = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "Linked Happiness"))
			{
				showHappy = true;
				buttonReady = false;
			}
			UnityEngine.GUI.EndGroup();
	}
	
	if (showHomes)
	{
		// Panel height grows with the rows. Buttons are 40 pixels apart from y 30, so the tenth
		// row, Back, sits at 390 and ends at 420 inside the 430 pixel panel.
		int w = 150; int h = 430; int x = UnityEngine.Screen.width; int y = UnityEngine.Screen.height; int left = (x - w) / 2; int top = (y - h) / 2;
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, w, h));
		UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, w, h), "Linked Housing");
		if (UnityEngine.GUI.Button (new UnityEngine.Rect (125, 10, 20, 20), "X")) {
				showHomes = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Cottage"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Rank 5 Cottage"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Rank 1 House"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Rank 5 House"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Rank 7 House"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "R1 Apartment Bldg"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "R5 Apartment Bldg"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 310, 120, 30), "Rank 1 Tenement"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 350, 120, 30), "Rank 3 Tenement"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		// Back returns to the main menu by reversing the flags that were set when this category
		// opened.
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 390, 120, 30), "Back"))
			{
				showHomes = false;
				buttonReady = true;
			}	
			UnityEngine.GUI.EndGroup();
	}
	
	if (showHarvest)
	{
		int w = 150; int h = 310; int x = UnityEngine.Screen.width; int y = UnityEngine.Screen.height; int left = (x - w) / 2; int top = (y - h) / 2;
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, w, h));
		UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, w, h), "Linked Rank 1");
		if (UnityEngine.GUI.Button (new UnityEngine.Rect (125, 10, 20, 20), "X")) {
				showHarvest = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Farm"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "R1 Fishing Pier"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "R1 Hunting Camp"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "R5 Hunting Camp"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Rank 1 Pasture"))
			{
				// Terrain plots need two prefabs, the structure in tBuilding and its ground in
				// bTerrain, and they raise buildTer instead of buildConst.
				tBuilding = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				bTerrain = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
				buildTer = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "Rank 1 Quarry"))
			{
				tBuilding = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				bTerrain = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
				buildTer = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "Back"))
			{
				showHarvest = false;
				buttonReady = true;
			}	
			UnityEngine.GUI.EndGroup();
	}
	if (showProcess)
	{
		// Eleven items plus Back need twelve rows: Back sits at 30 + 11 * 40 = 470 and ends at
		// 500, inside the 510 pixel panel.
		int w = 150; int h = 510; int x = UnityEngine.Screen.width; int y = UnityEngine.Screen.height; int left = (x - w) / 2; int top = (y - h) / 2;
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, w, h));
		UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, w, h), "Linked Rank 1");
		if (UnityEngine.GUI.Button (new UnityEngine.Rect (125, 10, 20, 20), "X")) {
				showProcess = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Bakery"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Rank 1 Bank"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Rank 1 Brickmaker"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Rank 1 Butcher Shop"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Rank 1 Grocer"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "Rank 1 Jewelcutter"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "Rank 1 Kennel"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 310, 120, 30), "Rank 1 Stable"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 350, 120, 30), "Rank 1 Tackhouse"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 390, 120, 30), "Rank 1 Fishery"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 430, 120, 30), "Rank 1 Weaponsmith"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 470, 120, 30), "Back"))
			{
				showProcess = false;
				buttonReady = true;
			}	
			UnityEngine.GUI.EndGroup();
	}
	
	if (showDefense)
	{
		int w = 150; int h = 310; int x = UnityEngine.Screen.width; int y = UnityEngine.Screen.height; int left = (x - w) / 2; int top = (y - h) / 2;
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, w, h));
		UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, w, h), "Linked Rank 1 Defensive");
		if (UnityEngine.GUI.Button (new UnityEngine.Rect (125, 10, 20, 20), "X")) {
				showDefense = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Roadblock"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Rank 10 Roadblock"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Rank 1 Floating Docks"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Rank 1 Lighthouse"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Rank 1 Training Grounds"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "Rank 1 Watchtower"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "Back"))
			{
				showDefense = false;
				buttonReady = true;
			}	
			UnityEngine.GUI.EndGroup();
	}
	
	if (showHappy)
	{
		// Only two items plus Back, so the panel is 150 pixels tall and Back ends at 140.
		int w = 150; int h = 150; int x = UnityEngine.Screen.width; int y = UnityEngine.Screen.height; int left = (x - w) / 2; int top = (y - h) / 2;
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, w, h));
		UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, w, h), "Linked Rank 1 Happiness");
		if (UnityEngine.GUI.Button (new UnityEngine.Rect (125, 10, 20, 20), "X")) {
				showHappy = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Chapel"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Rank 1 Trading Port"))
			{
				building = UnityEngine.Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port", typeof(UnityEngine.GameObject)) as UnityEngine.GameObject; // This Loads Through a Resources Folder?
				buildConst = true;
				canBuild = false;
			}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Back"))
			{
				showHappy = false;
				buttonReady = true;
			}	
			UnityEngine.GUI.EndGroup();
	}

	// The progress panel is drawn whenever either sequence runs, regardless of the menu flags.
	if (buildHere || buildThere)
	{
		// The panel is anchored near the right edge, size.x plus 15 pixels in from it, and 110
		// pixels below pos.y. It is 30 pixels wider and 15 pixels taller than the bar.
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(UnityEngine.Screen.width - this.size.x - 15, this.pos.y + 110, this.size.x + 30, this.size.y + 15));
		
		UnityEngine.GUI.Box(new UnityEngine.Rect(0,0, this.size.x + 30, this.size.y + 15),"Constructing Building");

		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.pos.x, this.pos.y + 10, this.size.x, this.size.y), this.constBarEmpty);
		// The full texture shrinks as time runs down. With size.x at 150, a timer of 60 gives 150
		// pixels, 30 gives 75, and the last drawn value near 1 gives about 2.5.
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.pos.x, this.pos.y + 10, this.size.x * (this.myTimer/60), this.size.y), this.constBarFull);

		UnityEngine.GUI.EndGroup();
	}
}
/// <summary>
/// Runs once before the first Update, so both rotations are set before any build can start. Setting
/// eulerAngles on these struct fields changes them in place.
/// </summary>
void Awake(){
	rotation1.eulerAngles = new UnityEngine.Vector3(0, 90, 0);
	rotation2.eulerAngles = new UnityEngine.Vector3(0, 0, 0);
}
}
