/*
 * Lets the player choose a building from menus opened by clicking this object, then plays a timed
 * construction sequence on it. OnMouseDown raises the main menu flag, and OnGUI draws each menu
 * whose flag is set. A build button loads a prefab with Resources.Load and raises buildConst or
 * buildTer. On the next frame Update closes the menus, starts a 60-second countdown in myTimer,
 * and swaps five construction models into place at fixed marks. Near the end it instantiates the
 * chosen prefab, alone or with a terrain prefab under it, and OnGUI shows a progress bar while
 * either countdown runs.
 */
using UnityEngine;

public class BuildinMapPlaza : MonoBehaviour 
{
	
	/// <summary>
	/// Shows the main build menu in OnGUI. Each show flag below displays one category list, and
	/// that list's Back button hands control back to this flag.
	/// </summary>
	public bool buttonReady = false;
	public bool showHomes = false;
	public bool showHarvest = false;
	public bool showProcess = false;
	public bool showDefense = false;
	public bool showHappy = false;

	/// <summary>
	/// While false, Update clears every menu flag on each frame, so all menus close and a click on
	/// the lot cannot keep them open. Every build button sets it false.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// Runs the countdown that ends in a single building prefab. Update sets it from buildConst and
	/// clears it once myTimer is at or below 1.
	/// </summary>
	public bool buildHere = false;
	/// <summary>
	/// One-frame request from a menu button for a plain building. Update consumes it and starts the
	/// buildHere countdown.
	/// </summary>
	public bool buildConst = false;
	/// <summary>
	/// One-frame request for a building that comes with its own terrain piece. Update consumes it
	/// and starts the buildThere countdown.
	/// </summary>
	public bool buildTer = false;
	public bool buildThere = false;
	/// <summary>
	/// Both countdowns write isBuilt, nowBuilding and notBuilding, and every place in Update that
	/// sets nowBuilding sets notBuilding to the opposite value.
	/// </summary>
	public bool isBuilt = false;
	public bool nowBuilding = false;
	public bool notBuilding = true;

	/// <summary>
	/// Five construction stage models. Each is shown in turn at position1 and moved to constPos
	/// when the next stage replaces it.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	/// <summary>
	/// Prefab chosen by the last plain-building button. It is instantiated only when the buildHere
	/// countdown finishes.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	private GameObject constDef1;
	private GameObject constDef2;
	private GameObject constDef3;
	private GameObject constDef4;
	private GameObject constDef5;
	/// <summary>
	/// bTerrain and tBuilding are the prefab pair loaded by a terrain button, and terrainStill and
	/// terrainBuild receive the instances created from them.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;
	
	/// <summary>
	/// Offset and size of the progress bar inside its box, in GUI pixels.
	/// </summary>
	public Vector2 pos = new Vector2(20,10);
	public Vector2 size = new Vector2(150,30);
	
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	
	public object dConst1;
	
	public GameObject baseLot;
	/// <summary>
	/// Seconds left in the construction countdown, starting at 60. Stages swap at 48, 36, 24 and
	/// 12, and the finished building appears at 1, so each stage stays in view for about twelve
	/// seconds. The progress bar divides this value by 60.
	/// </summary>
	public float myTimer = 60.0f;
	
	/// <summary>
	/// Where the active construction stage and the finished prefab are placed.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1;
	/// <summary>
	/// Where a stage model is moved once it is no longer the active one.
	/// </summary>
	public Vector3 constPos;
	public Quaternion constRot;
	/// <summary>
	/// Used only for the terrain instance in the buildThere path, so the ground piece does not take
	/// rotation1.
	/// </summary>
	public Quaternion rotation2 = Quaternion.identity;
	
	
	
	//Runs when the button is pressed and creates buttons on that pressing
	void OnMouseDown()
	{
		// If canBuild is false, the next Update clears this flag again before the menu can do
		// anything.
		buttonReady = true;
	}
	
	void Update()
	{
		// Update runs before OnGUI within a frame, so the reset below hides the menus on the frame
		// after a build button is pressed.
		if(canBuild == true)
		{
			//Remains continuous if true
		}
		else
		{
			//Switch all the Button booleans back to false to kick back null states
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}

		// The request flag is cleared here so this setup runs once. The buildHere block comes
		// next, so the countdown begins advancing on the same frame.
		if(buildConst == true)
		{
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
			// lastTimer holds the value from before this frame's decrement, which lets each
			// threshold test below compare the old and new values.
			float lastTimer = myTimer;
			// The guard stops the decrement at zero or below. In practice the block is usually
			// left first, when the timer reaches 1.
			if (myTimer > 0)
			{
				myTimer -= Time.deltaTime;
			}
			// Each stage swap fires once, on the frame myTimer crosses a multiple of 12, however
			// long that frame is.
			if (lastTimer > 48 && myTimer <= 48)
			{
				// Stage 2 takes over from stage 1 about twelve seconds after construction starts.
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			// If a long frame takes myTimer from 37.0 to 23.5, both the 36 and 24 swaps run in
			// this order. Stage 3 is then placed and parked again within that frame, and stage 4
			// is the one left visible.
			if (lastTimer > 36 && myTimer <= 36)
			{
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if (lastTimer > 24 && myTimer <= 24)
			{
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if (lastTimer > 12 && myTimer <= 12)
			{
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			// The finished building is created on the frame myTimer crosses 1, not at zero, and
			// only once per countdown.
			if (lastTimer > 1 && myTimer <= 1)
			{
				// The last stage is parked in the same frame that the finished prefab appears at
				// position1.
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				// Only this instance is kept in buildNow.
				buildNow = Instantiate(building,position1,rotation1) as GameObject;
				isBuilt =true;
				nowBuilding = false;
				notBuilding = true;
			}
			// This test is separate from the crossing test above. If myTimer was already at or
			// below 1 when the countdown started, the flag clears at once, and no stage swap or
			// instantiation happens.
			if (myTimer <= 1)
			{
				buildHere = false;
			}
		}
		// Same setup as buildConst, but it starts the buildThere countdown. This block comes
		// before the buildThere block, so that countdown also starts advancing on the frame it is
		// requested.
		if(buildTer == true)
		{
			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		
		// Mirrors the buildHere countdown stage for stage and shares myTimer with it. Only the
		// final step differs.
		if(buildThere == true)
		{
			float lastTimer = myTimer;
			if (myTimer > 0)
			{
				myTimer -= Time.deltaTime;
			}
			if (lastTimer > 48 && myTimer <= 48)
			{
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			if (lastTimer > 36 && myTimer <= 36)
			{
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if (lastTimer > 24 && myTimer <= 24)
			{
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if (lastTimer > 12 && myTimer <= 12)
			{
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			if (lastTimer > 1 && myTimer <= 1)
			{
				// The ground piece is placed with rotation2 and the building on top with
				// rotation1, both at position1.
				terrainStill = Instantiate(bTerrain, position1, rotation2) as GameObject;
				terrainBuild = Instantiate(tBuilding,position1,rotation1) as GameObject;
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				isBuilt =true;
				nowBuilding = false;
				notBuilding = true;
			}
			if (myTimer <= 1)
			{
				buildThere = false;
			}
		}
	}
	
	//All the buttons, Buildings, and menu contents go between these brackets
	void OnGUI() 
	{
		// OnGUI can run several times per frame for different GUI events. GUI.Button returns true
		// only while handling the click, so each button's action runs once per click.
		if (buttonReady == true) 
		{
			//BUILD Menu
			int width = 150;
			int height = 310;
			int rWidth = Screen.width;
			int rHeight = Screen.height;
			// Centres the menu. On an 800x600 screen left is 400-75 = 325 and top is 300-155 = 145;
			// integer division drops halves.
			int left = (rWidth/2) - (width/2);
			int top = (rHeight/2) - (height/2);
			// BeginGroup makes the button rectangles below relative to the menu's top-left corner,
			// and it must be matched by the EndGroup at the end of this block.
			GUI.BeginGroup(new Rect(left, top, width, height));
			GUI.Box(new Rect(0,0,width,height), "Build Something!");
			if(GUI.Button(new Rect(125,10,20,20), "X"))
			{
				//Closes the buttons when pressed.
				buttonReady = false;	
			}
			// Buttons sit 40 pixels apart starting at y 30, so a menu with n rows needs a height
			// of 30 + 40n. Here seven rows give 310.
			if(GUI.Button(new Rect(10,30, 120, 30), "Build Exclusive"))
			{
				// Resources.Load looks up the prefab by this path inside a Resources folder. Only
				// the reference is stored now, and the instance is created at the end of the
				// countdown.
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Colonnade");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,70, 120, 30), "Build Linked"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
				buildConst = true;
				canBuild = false;
			}
			// Category buttons replace this menu with a submenu by clearing buttonReady, so one
			// menu is shown at a time along this path.
			if(GUI.Button(new Rect(10,110, 120, 30), "Linked Housing"))
			{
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
		//Building Meni closes
		
		//Begin Housing Menu
		if (showHomes == true) 
		{
			//Homes
			int width = 150;
			// Nine buildings plus Back make ten rows: 30 + 40 * 10 = 430.
			int height = 430;
			int rWidth = Screen.width;
			int rHeight = Screen.height;
			int left = (rWidth/2) - (width/2);
			int top = (rHeight/2) - (height/2);
			GUI.BeginGroup(new Rect(left, top, width, height));
			GUI.Box(new Rect(0,0,width,height), "Linked Housing");
			if(GUI.Button(new Rect(125,10,20,20), "X"))
			{
				//Closes the buttons when pressed.
				showHomes = false;
			}	
			// Each building button only records the prefab and raises the request flags. Update
			// starts the construction and closes this menu through canBuild on the next frame.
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
				//Closes the off Menu
				showHomes = false;
				//Opens the On Menu
				buttonReady = true;
			}
			
			GUI.EndGroup();
		}
		//Housing Menu Closes
		
		//Harvesting Menu
		if (showHarvest == true) 
		{
			//Harvesting
			int width = 150;
			// Six buildings plus Back make seven rows, so the height is 310.
			int height = 310;
			int rWidth = Screen.width;
			int rHeight = Screen.height;
			int left = (rWidth/2) - (width/2);
			int top = (rHeight/2) - (height/2);
			GUI.BeginGroup(new Rect(left, top, width, height));
			GUI.Box(new Rect(0,0,width,height), "Linked Rank 1");
			if(GUI.Button(new Rect(125,10,20,20), "X"))
			{
				//Closes the buttons when pressed.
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
				// Terrain buttons load a building and its matching ground prefab and raise
				// buildTer instead of buildConst. That choice makes Update run the buildThere
				// countdown, which places both.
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
				//Closes the off Menu
				showHarvest = false;
				//Opens the On Menu
				buttonReady = true;
			}
			
			GUI.EndGroup();
		}
		//Harvesting Menu Closes
		
		//Processing Menu
		if (showProcess == true) 
		{
			//Processing
			int width = 150;
			// Eleven buildings plus Back make twelve rows: 30 + 40 * 12 = 510.
			int height = 510;
			int rWidth = Screen.width;
			int rHeight = Screen.height;
			int left = (rWidth/2) - (width/2);
			int top = (rHeight/2) - (height/2);
			GUI.BeginGroup(new Rect(left, top, width, height));
			GUI.Box(new Rect(0,0,width,height), "Linked Rank 1");
			if(GUI.Button(new Rect(125,10,20,20), "X"))
			{
				//Closes the buttons when pressed.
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
				//Closes the off Menu
				showProcess = false;
				//Opens the On Menu
				buttonReady = true;
			}
			
			GUI.EndGroup();
		}
		//Processing Menu Closes
		
		//Defensive Menu
		if (showDefense == true) 
		{
			//Defensive
			int width = 150;
			// Six buildings plus Back give seven rows and a height of 310.
			int height = 310;
			int rWidth = Screen.width;
			int rHeight = Screen.height;
			int left = (rWidth/2) - (width/2);
			int top = (rHeight/2) - (height/2);
			GUI.BeginGroup(new Rect(left, top, width, height));
			GUI.Box(new Rect(0,0,width,height), "Linked Rank 1 Defensive");
			if(GUI.Button(new Rect(125,10,20,20), "X"))
			{
				//Closes the buttons when pressed.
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
				//Closes the off Menu
				showDefense = false;
				//Opens the On Menu
				buttonReady = true;
			}
			
			GUI.EndGroup();
		}
		//Defensive Menu Closes
		
		//Happiness Menu
		if (showHappy == true) 
		{
			//Happy Menu
			int width = 150;
			// Two buildings plus Back give three rows: 30 + 40 * 3 = 150.
			int height = 150;
			int rWidth = Screen.width;
			int rHeight = Screen.height;
			int left = (rWidth/2) - (width/2);
			int top = (rHeight/2) - (height/2);
			GUI.BeginGroup(new Rect(left, top, width, height));
			GUI.Box(new Rect(0,0,width,height), "Linked Rank 1 Happiness");
			if(GUI.Button(new Rect(125,10,20,20), "X"))
			{
				//Closes the buttons when pressed.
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
				//Closes the off Menu
				showHappy = false;
				//Opens the On Menu
				buttonReady = true;
			}
			
			GUI.EndGroup();
		}
		//Happiness Menu Closes
		
		if(buildHere == true || buildThere == true)
		{
			// The bar's box is anchored to the right edge of the screen. On an 800-pixel-wide
			// screen its left side sits at 800 - 150 - 15 = 635, and with the default pos it
			// starts 120 pixels from the top.
			GUI.BeginGroup(new Rect(Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
			GUI.Box(new Rect(0,0,size.x + 30,size.y + 15), "Constructing Building" );
			GUI.DrawTexture(new Rect(pos.x,pos.y+10, size.x,size.y), constBarEmpty);
			// The full texture is drawn over the empty one with its width scaled by myTimer/60. At
			// 60 seconds it covers all 150 pixels and at 30 seconds only 75, so the filled part
			// shrinks as construction advances.
			GUI.DrawTexture(new Rect(pos.x,pos.y+10, size.x * (myTimer/60),size.y), constBarFull);
			GUI.EndGroup();
		}
			
	}
		
	/// <summary>
	/// Awake runs when the object loads. rotation2 keeps its initial identity value, since
	/// zero Euler angles are the identity.
	/// </summary>
	void Awake () 
	{
		rotation2.eulerAngles = new Vector3(0, 0, 0);
	}
}
