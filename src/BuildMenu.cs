using UnityEngine;

/// <summary>
/// Drives one plot's build flow. Clicking the plot opens the menus, a menu choice starts the timed
/// build, and Update swaps the five construction stages and then places the finished building or
/// terrain.
/// </summary>
[System.Serializable]
public class BuildMenu : MonoBehaviour
{

/// <summary>
/// True while the top-level "Build Something!" window is shown. Each category flag below shows its
/// own submenu in the same way.
/// </summary>
public bool buttonReady;

public bool showHomes;
public bool showHarvest;
public bool showProcess;
public bool showDefense;
public bool showHappy;
/// <summary>
/// When false, Update clears every menu flag each frame, so choosing a building also closes
/// whatever menu is open.
/// </summary>
public bool canBuild;
/// <summary>
/// buildHere runs the countdown for a single building. buildThere runs it for a building plus
/// ground terrain.
/// </summary>
public bool buildHere;
/// <summary>
/// buildConst and buildTer are one-frame triggers set by the menus. Update consumes them and starts
/// the matching countdown.
/// </summary>
public bool buildConst;
public bool buildTer;
public bool buildThere;
public bool isBuilt;
public bool nowBuilding;
public bool notBuilding;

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

public GameObject bTerrain;
public GameObject tBuilding;
public GameObject terrainStill;
public GameObject terrainBuild;

public Vector2 pos;
public Vector2 size;

public Texture2D constBarEmpty;
public Texture2D constBarFull;
public object dConst1;

public GameObject baseLot;
public float myTimer;

/// <summary>
/// position1 and rotation1 place a visible stage or the finished building on the plot. constPos and
/// constRot are where a stage is parked once it is replaced.
/// </summary>
public Vector3 position1;
public Quaternion rotation1;
public Vector3 constPos;
public Quaternion constRot;
public Quaternion rotation2;

/// <summary>
/// Field defaults. Serialized values from the inspector replace these when the component is loaded,
/// so the 60-second timer and bar size can differ in a scene.
/// </summary>
public BuildMenu()
{
canBuild = true;
notBuilding = true;
pos = new Vector2(20,10);
size = new Vector2(150,30);
// Build length in seconds. The stage thresholds 48, 36, 24, 12 and 1 and the progress bar's
// divisor of 60 all assume this starting value.
myTimer = 60;
rotation2 = Quaternion.identity;
}

/// <summary>
/// Unity only sends this when the object has a collider under the mouse.
/// </summary>
public void OnMouseDown()
{
buttonReady = true;
}

public void Update ()
{
// While canBuild is false, all menus are forced shut each frame, so none can be reopened during a
// build.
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

// The trigger is cleared here so this setup runs once. Stage 1 is moved onto the plot and the
// countdown starts.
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
	float lastTimer = myTimer;
	// The timer stops at 0 instead of going negative.
	if (myTimer <= 0)
	{
	}
	else
	{
		myTimer -= Time.deltaTime;
	}
	
	// Each stage swap fires once, on the frame where the timer passes 0.02 seconds above the
	// threshold. The new stage moves onto the plot and the previous one is parked at
	// constPos.
	if (myTimer <= 48.02f && lastTimer > 48.02f)
	{
		construction2.transform.position = position1;
		construction2.transform.rotation = rotation1;
		construction1.transform.position = constPos;
		construction1.transform.rotation = constRot;
	}
	
	if (myTimer <= 36.02f && lastTimer > 36.02f)
	{
		construction3.transform.position = position1;
		construction3.transform.rotation = rotation1;
		construction2.transform.position = constPos;
		construction2.transform.rotation = constRot;
	}
	
	if (myTimer <= 24.02f && lastTimer > 24.02f)
	{
		construction4.transform.position = position1;
		construction4.transform.rotation = rotation1;
		construction3.transform.position = constPos;
		construction3.transform.rotation = constRot;
	}
	
	if (myTimer <= 12.02f && lastTimer > 12.02f)
	{
		construction5.transform.position = position1;
		construction5.transform.rotation = rotation1;
		construction4.transform.position = constPos;
		construction4.transform.rotation = constRot;
	}
	
	// Finish step. Stage 5 is parked and the chosen prefab is instantiated once, on the frame
	// the timer passes 1.02.
	if (myTimer <= 1.02f && lastTimer > 1.02f)
	{
		construction5.transform.position = constPos;
		construction5.transform.rotation = constRot;
		buildNow = Instantiate(building, position1, rotation1) as GameObject;
		isBuilt = true;
		nowBuilding = false;
		notBuilding = true;
	}
	
	// Ending at 1 rather than 0 stops the countdown right after the finish window, and it also
	// hides the progress bar.
	if (myTimer <= 1)
	{
		buildHere = false;
	}
}

// Same start sequence as buildConst, but it leads to the terrain branch below.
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

// Same stage timing as the buildHere branch. Only the finishing step differs.
if (buildThere == true)
{
	float lastTimer = myTimer;
	if (myTimer <= 0)
	{
	}
	else
	{
		myTimer -= Time.deltaTime;
	}
	
	if (myTimer <= 48.02f && lastTimer > 48.02f)
	{
		construction2.transform.position = position1;
		construction2.transform.rotation = rotation1;
		construction1.transform.position = constPos;
		construction1.transform.rotation = constRot;
	}
	
	if (myTimer <= 36.02f && lastTimer > 36.02f)
	{
		construction3.transform.position = position1;
		construction3.transform.rotation = rotation1;
		construction2.transform.position = constPos;
		construction2.transform.rotation = constRot;
	}
	
	if (myTimer <= 24.02f && lastTimer > 24.02f)
	{
		construction4.transform.position = position1;
		construction4.transform.rotation = rotation1;
		construction3.transform.position = constPos;
		construction3.transform.rotation = constRot;
	}
	
	if (myTimer <= 12.02f && lastTimer > 12.02f)
	{
		construction5.transform.position = position1;
		construction5.transform.rotation = rotation1;
		construction4.transform.position = constPos;
		construction4.transform.rotation = constRot;
	}
	
	if (myTimer <= 1.02f && lastTimer > 1.02f)
	{
		// The terrain uses rotation2, the identity rotation, so it stays axis-aligned while the
		// building uses the plot's rotation1.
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
/// IMGUI can call this several times per frame. Button clicks here only set flags, and Update acts
/// on them.
/// </summary>
public void OnGUI()
{
	if (buttonReady == true)
	{
	// The window is centred by integer division. For example, on a 1920 by 1080 screen with w 150
	// and h 310, posX = 885 and posY = 385.
	var w = 150;
	var h = 310;
	var x = Screen.width; //Pulls my Screen dimension of the X axis from the window properties
	var y = Screen.height;// //Pulls my Screen dimension of the Y axis from the window properties
	var posX = (x - w)/2;
	//This allows you to manually set the position of the window on the X axis by changing the X divisor
	var posY = (y - h)/2; 
	//This allows you to manually set the position of the window on the Y axis by changing the Y divisor
	GUI.BeginGroup(new Rect(posX, posY, w, h));
	// You could create a Label here instead of using a whole window
		GUI.Box(new Rect(0, 0, w, h), "Build Something!");
		//Change the first four digits to change the height and width of the window. Also, change the Title
		if (GUI.Button(new Rect(125,10, 20, 20),"X")) // Button that deletes/hides the whole window
		{
			buttonReady = false;
		}
		// Sets the prefab and the trigger together, because Update instantiates whatever building
		// holds when the countdown finishes.
		if (GUI.Button(new Rect(10,30, 120, 30), "Build Exclusive"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Villa") as GameObject;
			buildConst = true;
			// Clearing canBuild here makes Update close this menu on the next frame.
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,70, 120, 30), "Build Linked"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Happy/Rank 1 Chapel") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		// The category buttons hide the main window and open a submenu. Each submenu's Back button
		// reverses this.
		if (GUI.Button(new Rect(10,110, 120, 30), "Linked Homes"))
		{
			showHomes = true;
			buttonReady = false;
		}
		if (GUI.Button(new Rect(10,150, 120, 30), "Linked Harvesting"))
		{
			showHarvest = true;
			buttonReady = false;
		}
		if (GUI.Button(new Rect(10,190, 120, 30), "Linked Processing"))
		{
			showProcess = true;
			buttonReady = false;
		}
		if (GUI.Button(new Rect(10,230, 120, 30), "Linked Defense"))
		{
			showDefense = true;
			buttonReady = false;
		}
		if (GUI.Button(new Rect(10,270, 120, 30), "Linked Happiness"))
		{
			showHappy = true;
			buttonReady = false;
		}
	
	GUI.EndGroup();
	}
//----------------------------------------------------------------
	if (showHomes == true)
	{
	var w = 150;
	// The height grows with the number of buttons. They are spaced 40 pixels apart starting at y
	// 30, with Back at the bottom.
	var h = 430;
	var x = Screen.width; //Pulls my Screen dimension of the X axis from the window properties
	var y = Screen.height;// //Pulls my Screen dimension of the Y axis from the window properties
	var posX = (x - w)/2; 
	//This allows you to manually set the position of the window on the X axis by changing the X divisor
	var posY = (y - h)/2; 
	//This allows you to manually set the position of the window on the Y axis by changing the Y divisor
	GUI.BeginGroup(new Rect(posX, posY, w, h));
	// You could create a Label here instead of using a whole window
		GUI.Box(new Rect(0, 0, w, h), "Linked Homes");
		//Change the first four digits to change the height and width of the window. Also, change the Title
		if (GUI.Button(new Rect(125,10, 20, 20),"X")) // Button that deletes/hides the whole window
		{
			showHomes = false;
		}
		if (GUI.Button(new Rect(10,30, 120, 30), "Rank 1 Cottage"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 1 Cottage") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,70, 120, 30), "Rank 5 Cottage"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 5 Cottage") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,110, 120, 30), "Rank 1 House"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 1 House") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,150, 120, 30), "Rank 5 House"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 5 House") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,190, 120, 30), "Rank 7 House"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 7 House") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,230, 120, 30), "R1 Apartment Bldg"))
		{
			// The resource path keeps the trailing period because it has to match the asset name
			// exactly.
			building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 1 Apartment Bldg.") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,270, 120, 30), "R5 Apartment Bldg"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 5 Apartment Bldg.") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,310, 120, 30), "Rank 1 Tenement"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 1 Tenement") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,350, 120, 30), "Rank 3 Tenement"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 3 Tenement") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,390, 120, 30), "Back"))
		{
			showHomes = false;
			buttonReady = true;
		}
	GUI.EndGroup();
	}
//----------------------------------------- Linked Harvesting
	if (showHarvest == true)
	{
	var w = 150;
	var h = 310;
	var x = Screen.width; //Pulls my Screen dimension of the X axis from the window properties
	var y = Screen.height;// //Pulls my Screen dimension of the Y axis from the window properties
	var posX = (x - w)/2; 
	//This allows you to manually set the position of the window on the X axis by changing the X divisor
	var posY = (y - h)/2; 
	//This allows you to manually set the position of the window on the Y axis by changing the Y divisor
	GUI.BeginGroup(new Rect(posX, posY, w, h));
	// You could create a Label here instead of using a whole window
		GUI.Box(new Rect(0, 0, w, h), "Linked Harvesting");
		//Change the first four digits to change the height and width of the window. Also, change the Title
		if (GUI.Button(new Rect(125,10, 20, 20),"X")) // Button that deletes/hides the whole window
		{
			showHarvest = false;
		}
		if (GUI.Button(new Rect(10,30, 120, 30), "Rank 1 Farm"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Farm") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,70, 120, 30), "R1 Fishing Pier"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Fishing Pier") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,110, 120, 30), "R1 Hunting Camp"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Hunting Camp") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,150, 120, 30), "R5 Hunting Camp"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 5 Hunting Camp") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		// The Pasture and Quarry buttons take the terrain path. They fill tBuilding and bTerrain
		// instead of building and trigger buildTer.
		if (GUI.Button(new Rect(10,190, 120, 30), "Rank 1 Pasture"))
		{
			tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Pasture") as GameObject;
			bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 PastureGrass") as GameObject;
			buildTer = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,230, 120, 30), "Rank 1 Quarry"))
		{
			tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Quarry") as GameObject;
			bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 QuarryTerrain") as GameObject;
			buildTer = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,270, 120, 30), "Back"))
		{
			showHarvest = false;
			buttonReady = true;
		}
	GUI.EndGroup();
	}
//------------------------- Linked Processing
	if (showProcess == true)
	{
	var w = 150;
	// This window is 510 pixels high, which is taller than a 480-pixel screen. In that case posY
	// becomes negative and the top is cut off.
	var h = 510;
	var x = Screen.width; //Pulls my Screen dimension of the X axis from the window properties
	var y = Screen.height;// //Pulls my Screen dimension of the Y axis from the window properties
	var posX = (x - w)/2; 
	//This allows you to manually set the position of the window on the X axis by changing the X divisor
	var posY = (y - h)/2; 
	//This allows you to manually set the position of the window on the Y axis by changing the Y divisor
	GUI.BeginGroup(new Rect(posX, posY, w, h));
	// You could create a Label here instead of using a whole window
		GUI.Box(new Rect(0, 0, w, h), "Linked Processing");
		//Change the first four digits to change the height and width of the window. Also, change the Title
		if (GUI.Button(new Rect(125,10, 20, 20),"X")) // Button that deletes/hides the whole window
		{
			showProcess = false;
		}
		if (GUI.Button(new Rect(10,30, 120, 30), "Rank 1 Bakery"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Bakery") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,70, 120, 30), "Rank 5 Bank"))
		{
			// Labels and loaded ranks differ here. What gets built depends on the path, not on the
			// button text.
			building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Bank") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,110, 120, 30), "Rank 5 Brickmaker"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Brickmaker") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,150, 120, 30), "Rank 5 Butcher Shop"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Butcher Shop") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,190, 120, 30), "Rank 1 Grocer"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Grocer") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,230, 120, 30), "Rank 1 Jewelcutter"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Jewelcutter") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,270, 120, 30), "Rank 1 Kennel"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Kennel") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,310, 120, 30), "Rank 1 Stable"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Stables") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,350, 120, 30), "Rank 1 Tackhouse"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Tackhouse") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,390, 120, 30), "Rank 1 Fishery"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Fishery") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,430, 120, 30), "Rank 1 Weaponsmith"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Weaponsmith") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,470, 120, 30), "Back"))
		{
			showProcess = false;
			buttonReady = true;
		}
	GUI.EndGroup();
	}
//------------------------ Linked Defense
	if (showDefense == true)
	{
	var w = 150;
	var h = 310;
	var x = Screen.width; //Pulls my Screen dimension of the X axis from the window properties
	var y = Screen.height;// //Pulls my Screen dimension of the Y axis from the window properties
	var posX = (x - w)/2; 
	//This allows you to manually set the position of the window on the X axis by changing the X divisor
	var posY = (y - h)/2; 
	//This allows you to manually set the position of the window on the Y axis by changing the Y divisor
	GUI.BeginGroup(new Rect(posX, posY, w, h));
	// You could create a Label here instead of using a whole window
		GUI.Box(new Rect(0, 0, w, h), "Linked Defensive");
		//Change the first four digits to change the height and width of the window. Also, change the Title
		if (GUI.Button(new Rect(125,10, 20, 20),"X")) // Button that deletes/hides the whole window
		{
			showDefense = false;
		}
		if (GUI.Button(new Rect(10,30, 120, 30), "Rank 1 Roadblock"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Defense/Rank 1 Roadblock") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,70, 120, 30), "Rank 10 Roadblock"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Defense/Rank 10 Roadblock") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,110, 120, 30), "Rank 1 Floating Docks"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Defense/Rank 1 Floating Docks") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,150, 120, 30), "Rank 1 Lighthouse"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Defense/Rank 1 Lighthouse") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,190, 120, 30), "Rank 1 Training Grounds"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Defense/Rank 1 Training Grounds") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,230, 120, 30), "Rank 1 Watchtower"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Defense/Rank 1 Watch Tower") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,270, 120, 30), "Back"))
		{
			showDefense = false;
			buttonReady = true;
		}
	GUI.EndGroup();
	}
//--------------------------------- Linked Happiness

	if (showHappy == true)
	{
	var w = 150;
	var h = 150;
	var x = Screen.width; //Pulls my Screen dimension of the X axis from the window properties
	var y = Screen.height;// //Pulls my Screen dimension of the Y axis from the window properties
	var posX = (x - w)/2; 
	//This allows you to manually set the position of the window on the X axis by changing the X divisor
	var posY = (y - h)/2; 
	//This allows you to manually set the position of the window on the Y axis by changing the Y divisor
	GUI.BeginGroup(new Rect(posX, posY, w, h));
	// You could create a Label here instead of using a whole window
		GUI.Box(new Rect(0, 0, w, h), "Linked Happiness");
		//Change the first four digits to change the height and width of the window. Also, change the Title
		if (GUI.Button(new Rect(125,10, 20, 20),"X")) // Button that deletes/hides the whole window
		{
			showHappy = false;
		}
		if (GUI.Button(new Rect(10,30, 120, 30), "Rank 1 Chapel"))
		{
			// Loads the same prefab as the main window's "Build Linked" button.
			building = Resources.Load("Prefabs/Complete Plots/Linked Happy/Rank 1 Chapel") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,70, 120, 30), "Rank 1 Trading Port"))
		{
			building = Resources.Load("Prefabs/Complete Plots/Linked Happy/Rank 1 Trading Port") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if (GUI.Button(new Rect(10,110, 120, 30), "Back"))
		{
			showHappy = false;
			buttonReady = true;
		}
	GUI.EndGroup();
	}
	
	// The progress HUD shows for either build type for as long as its countdown runs.
	if (buildHere == true || buildThere == true)
	{
	// The HUD is anchored to the right edge, 165 pixels in. With the default size it is 180 by 45
	// pixels.
	GUI.BeginGroup (new Rect (Screen.width - size.x-15, pos.y+110, size.x+30, size.y+15)); 
	// Custom built HUD GUI to see time left on construction (top right, can be changed)
			GUI.Box (new Rect (0,0,size.x+30,size.y+15), "Constructing Building");
			GUI.DrawTexture(new Rect(pos.x,pos.y+10, size.x,size.y),constBarEmpty);
			// The full bar shrinks with the time left. For example, with size.x 150 it is 150
			// pixels at 60 seconds, 75 at 30 and 0 at 0.
			GUI.DrawTexture(new Rect(pos.x,pos.y+10, size.x*(myTimer/60),size.y),constBarFull);
	GUI.EndGroup ();
	}
}

/// <summary>
/// Sets rotation2 to identity again, which matches its constructor default.
/// </summary>
public void Awake()
{
	rotation2.eulerAngles = new Vector3(0,0,0);
}
}
