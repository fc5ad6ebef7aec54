/*
 * Runs a timed construction sequence on a building lot. Clicking the object opens a menu. Choosing
 * an entry loads a prefab from Resources and raises a one-frame request flag, which Update turns
 * into a 60-second countdown. During the countdown five construction models are swapped into
 * position1 one after another, and each one replaced is moved to constPos. At the end the loaded
 * prefab is instantiated at position1. OnGUI and Update share state through the public fields, so
 * a click handled in OnGUI takes effect on the next Update.
 */
using UnityEngine;

[System.Serializable]
public class BuildingPlacer6 : MonoBehaviour
{
	/// <summary>
	/// Opens the main build menu in OnGUI. A click on this object sets it, and it is cleared by the
	/// menu's X button, by opening a sub-menu, or on every frame while canBuild is false.
	/// </summary>
	public bool buttonReady;
	/// <summary>
	/// Each show flag draws one sub-menu. A sub-menu's Back button clears its flag and sets
	/// buttonReady again to return to the main menu.
	/// </summary>
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess;
	public bool showDefense;
	public bool showHappy;
	
	/// <summary>
	/// Starts true, and every build button sets it false. While it is false, Update clears all menu
	/// flags each frame, so the menus close and stay closed even if the object is clicked again.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// buildHere and buildThere stay true for the whole countdown of the plain and terrain
	/// sequences, and either one makes OnGUI draw the progress bar.
	/// </summary>
	public bool buildHere;
	/// <summary>
	/// buildConst and buildTer are one-frame requests raised by OnGUI buttons, which Update
	/// consumes to start the plain or terrain sequence.
	/// </summary>
	public bool buildConst;
	public bool buildTer;
	public bool buildThere;
	/// <summary>
	/// nowBuilding is true only from the frame a sequence starts until the frame the finished
	/// object appears, and notBuilding is its opposite. isBuilt becomes true on that final frame.
	/// </summary>
	public bool isBuilt;
	public bool nowBuilding;
	public bool notBuilding = true;
	
	/// <summary>
	/// The five stage models, each moved to position1 for its stage and parked at constPos/constRot
	/// when the next stage takes over.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	/// <summary>
	/// Prefab chosen by the last plain-path menu button, and buildNow holds the instance made from
	/// it.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	private GameObject constDef1;
	private GameObject constDef2;
	private GameObject constDef3;
	private GameObject constDef4;
	private GameObject constDef5;
	
	/// <summary>
	/// Prefabs for the terrain path, loaded by the Pasture and Quarry buttons, and terrainStill and
	/// terrainBuild hold the instances made from them.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;
	
	/// <summary>
	/// Layout of the progress bar inside its group: pos offsets the bar, and size gives its full
	/// width and height.
	/// </summary>
	public Vector2 pos = new Vector2(20,10);
	public Vector2 size = new Vector2(150,30);
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	
	public object dConst1;
	/// <summary>
	/// Seconds left in the sequence, reduced by Time.deltaTime each frame. The stage thresholds and
	/// the progress bar fraction both assume a start of 60.
	/// </summary>
	public float myTimer = 60f;
	
	public GameObject baseLot;
	
	/// <summary>
	/// Target spot for every stage model and for the finished objects.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1 = Quaternion.identity;
	public Quaternion rotation2 = Quaternion.identity;
	
	/// <summary>
	/// Where a stage model is moved once the next stage replaces it.
	/// </summary>
	public Vector3 constPos;
	public Quaternion constRot;
	
	/// <summary>
	/// Unity calls this when the mouse is pressed over this object's collider. It only opens the
	/// main menu, which OnGUI draws from its next pass.
	/// </summary>
	public void OnMouseDown()
	{
		buttonReady = true;
		
	}
	
	public void Update()
	{
		if(canBuild == true)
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
		
		// This check runs before the buildHere block, so the timer takes its first step in the
		// same frame the request is consumed. Hiding this object's renderer leaves construction1
		// as the visible model at position1.
		if(buildConst == true)
		{
			GetComponent<Renderer>().enabled = false;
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
			// Keeping the value from before this frame's step makes each threshold test below true
			// on exactly one frame. Example: with a 0.02 s frame, 48.01 drops to 47.99, and only
			// that frame sees prevTimer > 48 and myTimer <= 48.
			float prevTimer = myTimer;
			if(myTimer > 0)
			{
				myTimer -= Time.deltaTime;
			}
			// Each stage swap fires once, on the frame the timer crosses 48, 36, 24, 12 or 1.
			// Starting from 60, that gives five stages of about 12 s each.
			if(prevTimer > 48 && myTimer <= 48)
			{
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			
			if(prevTimer > 36 && myTimer <= 36)
			{
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			
			if(prevTimer > 24 && myTimer <= 24)
			{
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			
			if(prevTimer > 12 && myTimer <= 12)
			{
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			
			// This is the only place in the plain path that instantiates the finished building. It
			// runs once, on the frame the timer crosses 1 s, and both buildHere and the timer
			// decrement stop once the timer reaches 1.
			if(prevTimer > 1 && myTimer <= 1)
			{
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				buildNow = (GameObject)Instantiate(building, position1, rotation1);
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			// This ends the sequence. From here on the timer stays at or below 1 and no stage can
			// fire again.
			if(myTimer <= 1)
			{
				buildHere = false;
			}
		}
		
		// Starts the terrain path the same way buildConst starts the plain one, stepping the same
		// myTimer and moving the same stage models.
		if(buildTer == true)
		{
			GetComponent<Renderer>().enabled = false;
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
			// Same countdown and stage swaps as the plain path, and only the final stage differs.
			float prevTimer = myTimer;
			if(myTimer > 0)
			{
				myTimer -= Time.deltaTime;
			}
			if(prevTimer > 48 && myTimer <= 48)
			{
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			
			if(prevTimer > 36 && myTimer <= 36)
			{
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			
			if(prevTimer > 24 && myTimer <= 24)
			{
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			
			if(prevTimer > 12 && myTimer <= 12)
			{
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			
			// The terrain path instantiates two objects in the final stage: bTerrain with
			// rotation2 and tBuilding with rotation1. The ground piece keeps its own orientation
			// apart from the building's.
			if(prevTimer > 1 && myTimer <= 1)
			{
				terrainStill = (GameObject)Instantiate(bTerrain, position1, rotation2);
				terrainBuild = (GameObject)Instantiate(tBuilding, position1, rotation1);
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			if(myTimer <= 1)
			{
				buildThere = false;
			}
		}
	}
	
	public void OnGUI()
	{
		if(buttonReady == true)
		{
		
			int menuWidth = 150; 
			int menuHeight = 310; 
			int screenWidth = Screen.width; 
			int screenHeight = Screen.height; 
			// The menu is centred on the screen. Example: on a 1920x1080 screen the 150x310 menu
			// starts at x = (1920-150)/2 = 885 and y = (1080-310)/2 = 385.
			int centeredMenuX = (screenWidth - menuWidth) / 2; 
			int centeredMenuY = (screenHeight - menuHeight) / 2; 
			// Controls inside the group use coordinates relative to its top-left corner, and the
			// group must be closed by the matching EndGroup below.
			GUI.BeginGroup( new Rect(centeredMenuX, centeredMenuY, menuWidth, menuHeight) );
			
			GUI.Box(new Rect(0, 0, menuWidth, menuHeight), "Build Something!"); 
			
			// GUI.Button returns true only on the GUI pass that handles the click, so each branch
			// runs once per click even though OnGUI runs several times per frame.
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
			{
				buttonReady = false;
			}
			
			// Build buttons set canBuild false, so the next Update closes every menu and starts
			// the sequence.
			if(GUI.Button(new Rect(10, 30, 120, 30), "Build Exclusive"))
			{
				// Resources.Load returns null if the path is not found, and the as-cast then
				// leaves building null. Instantiate in the final stage would then receive null.
				building = Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Abatis") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 70, 120, 30), "Build Linked"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Happy/Rank 1 Roadblock") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			// Sub-menu buttons clear buttonReady so that only the chosen sub-menu is drawn.
			if(GUI.Button(new Rect(10, 110, 120, 30), "Linked Homes"))
			{
				showHomes = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 150, 120, 30), "Linked Harvesting"))
			{
				showHarvest = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 190, 120, 30), "Linked Processing"))
			{
				showProcess = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 230, 120, 30), "Linked Defense"))
			{
				showDefense = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 270, 120, 30), "Linked Happiness"))
			{
				showHappy = true;
				buttonReady = false;
			}
			
			
			GUI.EndGroup();
		}
		
		if(showHomes == true)
		{
		
			int menuWidth = 150; 
			// Menu height grows by 40 px per button row after a 30 px header. Example: ten rows
			// give 30 + 10*40 = 430, and seven rows give the 310 used by the main menu.
			int menuHeight = 430; 
			int screenWidth = Screen.width; 
			int screenHeight = Screen.height; 
			int centeredMenuX = (screenWidth - menuWidth) / 2; 
			int centeredMenuY = (screenHeight - menuHeight) / 2; 
			GUI.BeginGroup( new Rect(centeredMenuX, centeredMenuY, menuWidth, menuHeight) );
			
			GUI.Box(new Rect(0, 0, menuWidth, menuHeight), "Linked Homes"); 
			
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
			{
				showHomes = false;
			}
			
			if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Cottage"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 1 Cottage") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 70, 120, 30), "Rank 5 Cottage"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 5 Cottage") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 House"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 1 House") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 150, 120, 30), "Rank 5 House"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 5 House") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 190, 120, 30), "Rank 7 House"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 7 House") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 230, 120, 30), "R1 Apartment Bldg"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 1 Apartment Bldg.") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 270, 120, 30), "R5 Apartment Bldg"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 5 Apartment Bldg.") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Tenement"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 1 Tenement") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 350, 120, 30), "Rank 3 Tenement"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 3 Tenement") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			// Back returns to the main menu, whereas X closes this sub-menu without reopening the
			// main one.
			if(GUI.Button(new Rect(10, 390, 120, 30), "Back"))
			{
				showHomes = false;
				buttonReady = true;
			}
				
				
			GUI.EndGroup();
		}
		
		if(showHarvest == true)
		{
			int menuWidth = 150; 
			int menuHeight = 310; 
			int screenWidth = Screen.width; 
			int screenHeight = Screen.height; 
			int centeredMenuX = (screenWidth - menuWidth) / 2; 
			int centeredMenuY = (screenHeight - menuHeight) / 2; 
			GUI.BeginGroup( new Rect(centeredMenuX, centeredMenuY, menuWidth, menuHeight) );
			
			GUI.Box(new Rect(0, 0, menuWidth, menuHeight), "Linked Harvesting"); 
			
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
			{
				showHarvest = false;
			}
			
			if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Farm"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Farm") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 70, 120, 30), "R1 Fishing Pier"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Fishing Pier") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 110, 120, 30), "R1 Hunting Camp"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Hunting Camp") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 150, 120, 30), "R5 Hunting Camp"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 5 Hunting Camp") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			// Pasture and Quarry load a building plus a matching ground prefab, and they start the
			// terrain path instead of the plain one.
			if(GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Pasture"))
			{
				tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Pasture") as GameObject;
				bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 PastureGrass") as GameObject;
				buildTer = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Quarry"))
			{
				tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Quarry") as GameObject;
				bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 QuarryTerrain") as GameObject;
				buildTer = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 270, 120, 30), "Back"))
			{
				showHarvest = false;
				buttonReady = true;
			}
			
			GUI.EndGroup();
		}
		
		if(showProcess == true)
		{
			int menuWidth = 150; 
			int menuHeight = 430; 
			int screenWidth = Screen.width; 
			int screenHeight = Screen.height; 
			int centeredMenuX = (screenWidth - menuWidth) / 2; 
			int centeredMenuY = (screenHeight - menuHeight) / 2; 
			GUI.BeginGroup( new Rect(centeredMenuX, centeredMenuY, menuWidth, menuHeight) );
			
			GUI.Box(new Rect(0, 0, menuWidth, menuHeight), "Linked Processing"); 
			
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
			{
				showProcess = false;
			}
			
			if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Bakery"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Bakery") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 70, 120, 30), "Rank 5 Bank"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Bank") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 110, 120, 30), "Rank 5 Brickmaker"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Brickmaker") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 150, 120, 30), "Rank 5 Butcher Shop"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Butcher Shop") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Grocer"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Grocer") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Jewelcutter"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Jewelcutter") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 270, 120, 30), "Rank 1 Kennel"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Kennel") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Stable"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Stables") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 350, 120, 30), "Rank 1 Tackhouse"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Tackhouse") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 390, 120, 30), "Back"))
			{
				showProcess = false;
				buttonReady = true;
			}
			
			GUI.EndGroup();
		}
		
		if(showDefense == true)
		{
			int menuWidth = 150; 
			int menuHeight = 110; 
			int screenWidth = Screen.width; 
			int screenHeight = Screen.height; 
			int centeredMenuX = (screenWidth - menuWidth) / 2; 
			int centeredMenuY = (screenHeight - menuHeight) / 2; 
			GUI.BeginGroup( new Rect(centeredMenuX, centeredMenuY, menuWidth, menuHeight) );
			
			GUI.Box(new Rect(0, 0, menuWidth, menuHeight), "Linked Defensive"); 
			
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
			{
				showDefense = false;
			}
			
			if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 10 Roadblock"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Defense/Rank 10 Roadblock") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 70, 120, 30), "Back"))
			{
				showDefense = false;
				buttonReady = true;
			}
			
			GUI.EndGroup();
		}
		
		if(showHappy == true)
		{
			int menuWidth = 150; 
			int menuHeight = 110; 
			int screenWidth = Screen.width; 
			int screenHeight = Screen.height; 
			int centeredMenuX = (screenWidth - menuWidth) / 2; 
			int centeredMenuY = (screenHeight - menuHeight) / 2; 
			GUI.BeginGroup( new Rect(centeredMenuX, centeredMenuY, menuWidth, menuHeight) );
			
			GUI.Box(new Rect(0, 0, menuWidth, menuHeight), "Linked Happiness"); 
			
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
			{
				showHappy = false;
			}
			
			if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Chapel"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Happy/Rank 1 Chapel") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 70, 120, 30), "Back"))
			{
				showHappy = false;
				buttonReady = true;
			}
			
			GUI.EndGroup();
		}
		
		
		// The filled bar's width is size.x times the share of time left, so it shrinks as
		// construction proceeds. With size.x at 150, 60 s gives 150 px, 30 s gives 75 px and 1 s
		// gives 2.5 px, after which the sequence ends and the bar is no longer drawn.
		if(buildHere == true || buildThere == true)
		{
			// The group's left edge sits size.x + 15 pixels in from the right screen edge and
			// pos.y + 110 from the top. With the defaults that is W - 165 and 120.
			GUI.BeginGroup(new Rect (Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
			GUI.Box(new Rect(0, 0, size.x + 30, size.y + 15), "Constructing Building");
			// The empty texture is drawn first so that the full texture covers it from the left.
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * (myTimer / 60), size.y), constBarFull);
			
			GUI.EndGroup();
		}
					
	}
	
	/// <summary>
	/// Runs before any Update or mouse event, so these values replace whatever rotations the
	/// inspector assigned. rotation1 turns 270 degrees about Y and is used for the stage models and
	/// finished buildings. rotation2 has no rotation and is used for the terrain piece.
	/// </summary>
	public void Awake() 
	{
		rotation1.eulerAngles = new Vector3(0, 270, 0);
		rotation2.eulerAngles = new Vector3(0, 0, 0);
	} 
}
