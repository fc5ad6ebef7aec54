/*
 * A clickable object opens a centered build menu, and choosing a building from it starts a timed
 * construction sequence on a fixed site. OnMouseDown raises buttonReady, and OnGUI draws whichever
 * menu flag is set. A build button stores a prefab loaded from Resources and raises buildConst or
 * buildTer. The next Update consumes that request, starts the shared myTimer countdown and walks
 * the five construction assets across the site at fixed times. It then spawns the finished prefab
 * at position1 while OnGUI draws a shrinking progress bar. All coordination happens through the
 * public boolean fields, which OnGUI writes and Update reads.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class BuildManager : MonoBehaviour {

	//World Variables
	public	bool		buttonReady;					//Button is clicked
	/// <summary>
	/// Each show flag opens one category submenu in OnGUI. A category button sets its flag and
	/// clears buttonReady, and that submenu's Back button reverses the swap.
	/// </summary>
	public	bool		showHomes;
	public	bool		showHarvest;
	public	bool		showProcess;
	public	bool		showDefense;
	public	bool		showHappy;
	/// <summary>
	/// Every build button and both build starts in Update set this to false. While it stays false,
	/// Update clears all menu flags each frame. No code in this class sets it back to true.
	/// </summary>
	public	bool		canBuild	= true;				//Grants permission to build
	/// <summary>
	/// Keeps the building countdown running each frame until myTimer reaches 1.
	/// </summary>
	public	bool		buildHere;						//Begins the process of building
	/// <summary>
	/// A one-shot request written by OnGUI and consumed by the following Update, which clears it on
	/// the same frame it starts the build.
	/// </summary>
	public	bool		buildConst;						//Bring's forth construction plot and animation
	/// <summary>
	/// The same kind of one-shot request for the terrain path. It expects tBuilding and bTerrain to
	/// have been loaded first.
	/// </summary>
	public	bool		buildTer;
	/// <summary>
	/// The terrain counterpart of buildHere, driving the same countdown and stage swaps.
	/// </summary>
	public	bool		buildThere;
	public	bool		isBuilt;						//Notifies the game a building is complete		
	/// <summary>
	/// Kept as opposites of each other: both build starts flip them one way, and both completion
	/// steps flip them back.
	/// </summary>
	public	bool		nowBuilding;
	public	bool		notBuilding	= true;
	/// <summary>
	/// The five stage assets take the site one at a time, in order, and are each parked at constPos
	/// when the next stage arrives.
	/// </summary>
	public	GameObject	construction1;					//Construction Assets
	public	GameObject	construction2;
	public	GameObject	construction3;
	public	GameObject	construction4;
	public	GameObject	construction5;
	public	GameObject	building;						//The building to be built
	public	GameObject	buildNow;						//The specific building built	
	private GameObject	constDef1;						//Managing Construction							
	private GameObject	constDef2;
	private GameObject	constDef3;
	private GameObject	constDef4;
	private GameObject	constDef5;
	public	GameObject	bTerrain;						//The building to be authorized for a terrain plot.
	public	GameObject	tBuilding;						//Terrain Building to be used for a terrain plot.
	public	GameObject	terrainStill;					
	public	GameObject	terrainBuild;
	/// <summary>
	/// Acts as an offset inside the progress box. pos.y also pushes the box down, to pos.y + 110
	/// from the top of the screen.
	/// </summary>
	public	Vector2		pos	= new Vector2(20, 10);		//Position of the bars on the screen	
	public	Vector2		size = new Vector2(150, 30);	//Size of the construction bars
	public	Texture2D	constBarEmpty;					//Empty bar graphic
	public	Texture2D	constBarFull;					//Full bar graphic
	public	object		dConst1;
	public	GameObject	baseLot;
	/// <summary>
	/// A single countdown shared by both build paths. The stage thresholds are 48, 36, 24, 12 and
	/// 1, and the bar divides by 60, so the bar starts full only when this starts at 60. No code in
	/// this class resets it after a build.
	/// </summary>
	public	float		myTimer		= 60;				//Amount of time allotted to building construction timer				
	/// <summary>
	/// The site where each active stage asset and the finished building are placed.
	/// </summary>
	public	Vector3		position1;						//Position of Construction Assets 
	public	Quaternion	rotation1	= Quaternion.identity;			
	/// <summary>
	/// The parking spot for stage assets that are off the site.
	/// </summary>
	public	Vector3		constPos;
	public	Quaternion	constRot;
	/// <summary>
	/// Used only for the terrain ground piece. Awake overwrites both rotations, so values set in
	/// the Inspector do not survive.
	/// </summary>
	public	Quaternion	rotation2	= Quaternion.identity;
	
	//Executed when the mouse is pressed on this object
	void OnMouseDown()
	{
		// Unity calls this only when the press lands on a collider of this object.
		buttonReady = true;
	}
	
	// Update is called once per frame
	void Update () {
		
		//Disables Building Options if not allowed
		if (canBuild)
		{
		}
		else
		{
			// Because a build button sets canBuild to false, this step closes every open menu on
			// the next frame after a choice is made.
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
		
		// Place Construction on Site
		if (buildConst)
		{
			// Consumes the request so the setup runs once. It places the first stage on the site
			// and hands control to the countdown below.
			canBuild = false;
			buildConst = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildHere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		
		//Construction Animation Queue
		if (buildHere)
		{
			// Keeping the value from before the decrement lets each threshold test fire on exactly
			// one frame.
			float prevTimer = myTimer;
			// Stops the countdown at zero. For example, with a timer of 48.01 and a delta of 0.02,
			// the timer becomes 47.99, so the 48 test fires once, and on the next frame prevTimer
			// is no longer above 48.
			if (myTimer <= 0) {} else {myTimer -= Time.deltaTime;}
			// This fires once, on the frame the remaining time crosses 48. Here the second
			// construction asset moves onto the site and the first one goes back to
			// constPos/constRot.
			if (prevTimer > 48 && myTimer <= 48)
			{
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			
			// This uses the same pattern 12 seconds later. The incoming asset takes
			// position1/rotation1 and the outgoing one is parked at constPos/constRot, so only one
			// stage is on the site at a time.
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
			
			// This is the final stage. It parks the last construction asset and spawns the finished
			// building at the site using rotation1. It also flips nowBuilding/notBuilding back to
			// their idle values.
			if (prevTimer > 1 && myTimer <= 1)
			{
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				// Clones the chosen prefab at the site, and buildNow keeps a reference to the
				// clone. If myTimer started at or below a threshold, that stage and the stages
				// before it never fire.
				buildNow = (GameObject)Instantiate (building, position1, rotation1);
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			
			// The build finishes at 1 second rather than 0 because the last threshold is 1. The
			// bar stops drawing at that point.
			if (myTimer <= 1)
			{
				buildHere = false;
			}
		
		}
		
		
		
////////////////////////////////Terrain Building////////////////////////////////////////////		
		
		// Place Construction on Site
		if (buildTer)
		{
			// Mirrors the building setup, but it hands off to buildThere so that the completion
			// step spawns the terrain pair instead.
			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		
		//Construction Animation Queue
		if (buildThere)
		{
			// This path reads and writes the same myTimer as the building path, so one countdown
			// governs whichever path is active.
			float prevTimer = myTimer;
			if (myTimer <= 0) {} else {myTimer -= Time.deltaTime;}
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
				// Spawns two objects at the same spot. The ground piece uses rotation2, which is
				// no rotation, and the structure uses rotation1, which turns 270 degrees about Y.
				terrainStill = (GameObject)Instantiate (bTerrain, position1, rotation2);
				terrainBuild = (GameObject)Instantiate (tBuilding, position1, rotation1);
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			
			// Ends the terrain countdown at the same 1-second mark that the building path uses.
			if (myTimer <= 1)
			{
				buildThere = false;
			}
		
		}
	}
	
	/// <summary>
	/// Unity may call this several times per frame for layout and repaint, but GUI.Button reports
	/// true only on the event where the click lands.
	/// </summary>
	void OnGUI()
	{
			
		if (buttonReady)
		{
			// Centers the panel on screen. On a 1920x1080 screen, left = (1920 - 150) / 2 = 885
			// and top = (1080 - 310) / 2 = 385.
			int	w = 150;
			int	h	= 310;
			int screenWidth		= Screen.width;			// Screen Width
			int	screenHeight	= Screen.height;		// Screen Height
			int	left				= ((screenWidth - w) / 2);
			int	top					= ((screenHeight - h) / 2);
			
			GUI.BeginGroup(new Rect(left, top, w, h));
			GUI.Box(new Rect(0, 0, w, h), "Build Something!");
			
			// Closes only this panel and leaves canBuild unchanged.
			if (GUI.Button (new Rect(125, 10, 20, 20), "X"))
			{
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10, 30, 120, 30), "Build Exclusive"))
			{
				// The path is relative to a Resources folder and has no extension. The loaded
				// prefab replaces any earlier choice, and the build starts on the next Update.
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Exclusives/Rank 1 Praetorian Assembly");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 70, 120, 30), "Build Linked"))
			{
				// Loads the same prefab as the Training Grounds entry in the defense menu.
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
				buildConst = true;
				canBuild = false;
			}
			
			// Swaps from the top menu to a submenu, so only one of the two panels is drawn
			// afterwards.
			if (GUI.Button (new Rect(10, 110, 120, 30), "Linked Housing"))
			{
				showHomes = true;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10, 150, 120, 30), "Linked Harvesting"))
			{
				showHarvest = true;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10, 190, 120, 30), "Linked Processing"))
			{
				showProcess = true;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10, 230, 120, 30), "Linked Defense"))
			{
				showDefense = true;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10, 270, 120, 30), "Linked Happiness"))
			{
				showHappy = true;
				buttonReady = false;
			}
	
			GUI.EndGroup();
		}
		
		if (showHomes)
		{
			int	w = 150;
			// This panel is taller than the others so that nine entries plus Back fit at 40-pixel
			// steps, with Back at y = 390.
			int	h	= 430;
			int screenWidth		= Screen.width;			// Screen Width
			int	screenHeight	= Screen.height;		// Screen Height
			int	left				= ((screenWidth - w) / 2);
			int	top					= ((screenHeight - h) / 2);
			
			GUI.BeginGroup(new Rect(left, top, w, h));
			GUI.Box(new Rect(0, 0, w, h), "Linked Housing");
			
			if (GUI.Button (new Rect(125, 10, 20, 20), "X"))
			{
				showHomes = false;
			}
			
			if (GUI.Button (new Rect(10, 30, 120, 30), "Rank 1 Cottage"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 70, 120, 30), "Rank 5 Cottage"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 110, 120, 30), "Rank 1 House"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 150, 120, 30), "Rank 5 House"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 190, 120, 30), "Rank 7 House"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 230, 120, 30), "R1 Apartment Bldg"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 270, 120, 30), "R5 Apartment Bldg"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect (10, 310, 120, 30), "Rank 1 Tenement"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect (10, 350, 120, 30), "Rank 3 Tenement"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
				buildConst = true;
				canBuild = false;
			}
			
			// Returns to the top menu by restoring buttonReady.
			if (GUI.Button (new Rect(10, 390, 120, 30), "Back"))
			{
				showHomes = false;
				buttonReady = true;
			}
	
			GUI.EndGroup();
		}
		
		if (showHarvest)
		{
			int	w = 150;
			int	h	= 310;
			int screenWidth		= Screen.width;			// Screen Width
			int	screenHeight	= Screen.height;		// Screen Height
			int	left				= ((screenWidth - w) / 2);
			int	top					= ((screenHeight - h) / 2);
			
			GUI.BeginGroup(new Rect(left, top, w, h));
			GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1");
			
			if (GUI.Button (new Rect(125, 10, 20, 20), "X"))
			{
				showHarvest = false;
			}
			
			if (GUI.Button (new Rect(10, 30, 120, 30), "Rank 1 Farm"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 70, 120, 30), "R1 Fishing Pier"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 110, 120, 30), "R1 Hunting Camp"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 150, 120, 30), "R5 Hunting Camp"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
				buildConst = true;
				canBuild = false;
			}
			
			// The pasture and the quarry take the terrain path. They fill tBuilding and bTerrain
			// instead of building and raise buildTer.
			if (GUI.Button (new Rect(10, 190, 120, 30), "Rank 1 Pasture"))
			{
				tBuilding = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
				bTerrain = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
				buildTer = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 230, 120, 30), "Rank 1 Quarry"))
			{
				tBuilding = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
				bTerrain = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
				buildTer = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 270, 120, 30), "Back"))
			{
				showHarvest = false;
				buttonReady = true;
			}
	
			GUI.EndGroup();
		}
		
		if (showProcess)
		{
			int	w = 150;
			// Eleven entries plus Back at 40-pixel steps end at y = 500, which is why this panel
			// is 510 tall.
			int	h	= 510;
			int screenWidth		= Screen.width;			// Screen Width
			int	screenHeight	= Screen.height;		// Screen Height
			int	left				= ((screenWidth - w) / 2);
			int	top					= ((screenHeight - h) / 2);
			
			GUI.BeginGroup(new Rect(left, top, w, h));
			GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1");
			
			if (GUI.Button (new Rect(125, 10, 20, 20), "X"))
			{
				showProcess = false;
			}
			
			if (GUI.Button (new Rect(10, 30, 120, 30), "Rank 1 Bakery"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 70, 120, 30), "Rank 1 Bank"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 110, 120, 30), "Rank 1 Brickmaker"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 150, 120, 30), "Rank 1 Butcher Shop"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 190, 120, 30), "Rank 1 Grocer"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 230, 120, 30), "Rank 1 Jewelcutter"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 270, 120, 30), "Rank 1 Kennel"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 310, 120, 30), "Rank 1 Stable"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 350, 120, 30), "Rank 1 Tackhouse"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 390, 120, 30), "Rank 1 Fishery"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 430, 120, 30), "Rank 1 Weaponsmith"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 470, 120, 30), "Back"))
			{
				showProcess = false;
				buttonReady = true;
			}
	
			GUI.EndGroup();
		}
		
		if (showDefense)
		{
			int	w = 150;
			int	h	= 310;
			int screenWidth		= Screen.width;			// Screen Width
			int	screenHeight	= Screen.height;		// Screen Height
			int	left				= ((screenWidth - w) / 2);
			int	top					= ((screenHeight - h) / 2);
			
			GUI.BeginGroup(new Rect(left, top, w, h));
			// Same layout as the harvest panel, with six entries and Back at y = 270.
			GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1 Defensive");
			
			if (GUI.Button (new Rect(125, 10, 20, 20), "X"))
			{
				showDefense = false;
			}
			
			if (GUI.Button (new Rect(10, 30, 120, 30), "Rank 1 Roadblock"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 70, 120, 30), "Rank 10 Roadblock"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 110, 120, 30), "Rank 1 Floating Docks"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 150, 120, 30), "Rank 1 Lighthouse"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 190, 120, 30), "Rank 1 Training Grounds"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 230, 120, 30), "Rank 1 Watchtower"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 270, 120, 30), "Back"))
			{
				showDefense = false;
				buttonReady = true;
			}
	
			GUI.EndGroup();
		}
		
		if (showHappy)
		{
			int	w = 150;
			// The short panel fits two entries and Back, with Back at y = 110.
			int	h	= 150;
			int screenWidth		= Screen.width;			// Screen Width
			int	screenHeight	= Screen.height;		// Screen Height
			int	left				= ((screenWidth - w) / 2);
			int	top					= ((screenHeight - h) / 2);
			
			GUI.BeginGroup(new Rect(left, top, w, h));
			GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1 Happiness");
			
			if (GUI.Button (new Rect(125, 10, 20, 20), "X"))
			{
				showHappy = false;
			}
			
			if (GUI.Button (new Rect(10, 30, 120, 30), "Rank 1 Chapel"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 70, 120, 30), "Rank 1 Trading Port"))
			{
				building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
				buildConst = true;
				canBuild = false;
			}
			
			if (GUI.Button (new Rect(10, 110, 120, 30), "Back"))
			{
				showHappy = false;
				buttonReady = true;
			}
	
			GUI.EndGroup();
		}
		
		
		
		// The bar appears during either path, in a box anchored 15 pixels from the right edge
		// whose width is the bar width plus 30.
		if (buildHere || buildThere)
		{
			GUI.BeginGroup (new Rect (Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
			GUI.Box (new Rect (0,0,size.x + 30, size.y + 15), "Constructing Building");
			GUI.DrawTexture (new Rect (pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
			// Draws the full bar scaled by the remaining time, so it shrinks as the timer counts
			// down. With myTimer at 30 and size.x at 150, the filled width is 150 * 30 / 60 = 75
			// pixels.
			GUI.DrawTexture (new Rect (pos.x, pos.y + 10, size.x * (myTimer / 60), size.y), constBarFull);
			GUI.EndGroup();
		}
	}
	
	
	/// <summary>
	/// Runs before any frame, so both rotations are fixed before the first build can start.
	/// </summary>
	void Awake()
	{
		// Assigning eulerAngles to the field updates the stored quaternion in place, giving a
		// 270-degree turn about the Y axis.
		rotation1.eulerAngles = new Vector3(0, 270, 0);
		rotation2.eulerAngles = new Vector3(0, 0, 0);
	}
}
