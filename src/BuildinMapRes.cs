/*
 * Runs a single build plot. Clicking the plot opens a centred IMGUI menu, and its submenus pick a
 * prefab with Resources.Load. A pick either raises buildConst (one finished building) or buildTer
 * (a terrain piece plus a building) and drops canBuild. Update picks up that request on its next
 * run and starts counting myTimer down from 60. As the count passes 48, 36, 24 and 12 it swaps
 * five scene scaffolds onto the plot one after another, and at 1 it spawns the result. OnGUI and
 * Update talk only through the public flags, and OnGUI draws a progress bar while the countdown
 * runs.
 */
using UnityEngine;

[System.Serializable]
public class BuildinMapRes : MonoBehaviour
{
	/// <summary>
	/// Shows the main build menu. OnMouseDown and the Back buttons set it. The X button and each
	/// submenu button clear it, and Update clears it on every frame while canBuild is false.
	/// </summary>
	public bool buttonReady;
	/// <summary>
	/// Each flag opens one submenu window. OnGUI draws every window whose flag is set, each on its
	/// own, so only the menu buttons keep them to one at a time.
	/// </summary>
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess;
	public bool showDefense;
	public bool showHappy;
	
	/// <summary>
	/// Gates the menus: while false, Update clears every menu flag on each frame. Each build button
	/// sets it false, and this class never sets it back to true.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// buildConst and buildTer are one-shot requests from OnGUI that Update clears the frame it
	/// sees them. buildHere and buildThere stay true for the whole countdown of the building path
	/// and the terrain path.
	/// </summary>
	public bool buildHere;
	public bool buildConst;
	public bool buildTer;
	public bool buildThere;
	
	/// <summary>
	/// nowBuilding and notBuilding are set as opposites at every place they change. isBuilt is only
	/// ever set to true.
	/// </summary>
	public bool isBuilt;
	public bool nowBuilding;
	public bool notBuilding = true;
	
	/// <summary>
	/// Five scaffold stages that already exist in the scene. Update only moves them, so each
	/// reference must be assigned before a build starts or the first transform access throws.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	/// <summary>
	/// Prefab chosen by the last building button; buildNow keeps the instance spawned at the end of
	/// the countdown.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	private GameObject constDef1;
	private GameObject constDef2;
	private GameObject constDef3;
	private GameObject constDef4;
	private GameObject constDef5;
	/// <summary>
	/// Prefab pair for the terrain path. terrainStill and terrainBuild keep the two instances
	/// spawned when that countdown ends.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;
	
	/// <summary>
	/// Layout of the construction bar: pos.x is the bar's left edge inside its group, pos.y + 10
	/// its top, and size its full width and height. The group's own rectangle is also derived from
	/// these values.
	/// </summary>
	public Vector2 pos = new Vector2(20, 10);
	public Vector2 size = new Vector2(150, 30);
	
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	
	public object dConst1;
	
	#region Build Location
	public GameObject baseLot;
	
	
	/// <summary>
	/// Seconds left in the countdown. The bar divides by the literal 60, so the bar only reads as a
	/// fraction while this starts at 60.
	/// </summary>
	public float myTimer = 60;
	
	/// <summary>
	/// Where each active scaffold and the finished objects are placed.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1;
	
	/// <summary>
	/// Where a scaffold is parked once its stage is over.
	/// </summary>
	public Vector3 constPos;
	public Quaternion constRot;
	#endregion
	
	#region Rotation Quaternions
	/// <summary>
	/// Fixed zero rotation for the terrain instance, so the ground piece ignores rotation1 while
	/// the building on it does not.
	/// </summary>
	public Quaternion rotation2 = Quaternion.identity;
	
	public virtual void Awake () {
		rotation2.eulerAngles = new Vector3(0, 0, 0);
	}
	#endregion
	
	/// <summary>
	/// Unity calls this only when the object has a Collider and it is clicked. While canBuild is
	/// false, Update clears the flag again on the next frame.
	/// </summary>
	public virtual void OnMouseDown () {
		buttonReady = true;
	}
	
	public virtual void Update () {
		if (canBuild == true)
		{
			// Allow for Menu To Show
		}
		
		// Runs before the build blocks, so menus opened by the click that started a build close on
		// the next Update.
		if (canBuild == false)
		{
			// Disable All Menus
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
	
		// Puts the first scaffold on the plot and sets buildHere before the countdown block below,
		// so the first tick happens in this same frame.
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
			// The ifs below run in order and each compares against this one snapshot. A long frame
			// can therefore cross several marks at once: from 49 with a 14 s delta, myTimer
			// becomes 35. The 48 and 36 blocks then both fire, so construction2 is placed and
			// parked at once and construction3 ends up on the plot.
			float prevTimer = myTimer;
			// The countdown stops at zero rather than going negative.
			if(myTimer <= 0) {
				}
			else {
				myTimer -= Time.deltaTime;
				}
	
			// Each stage swap runs on the single frame where myTimer first drops to or below its
			// mark, whatever the frame time. The marks at 48, 36, 24 and 12 split the
			// first 48 seconds into four 12-second stages.
			if (prevTimer > 48 && myTimer <= 48)
			{
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
						
				// The stage just replaced goes to the parking spot, so only one scaffold stands on
				// the plot at a time.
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
			
			// Final mark: the last scaffold is parked and the finished building is instantiated
			// on the single frame where myTimer first drops to or below 1.
			if (prevTimer > 1 && myTimer <= 1)
			{				
				// The last scaffold is parked in the same frame that the finished building
				// appears.
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;	
				
				// Instantiate Building
				buildNow = Instantiate(building, position1, rotation1) as GameObject;
				
				// Change isBuilt
				isBuilt = true;
				
				// Change Building Statuses
				nowBuilding = false;
				notBuilding = true;
			}
			
			// Ending the countdown also stops the decrement, so myTimer stays at its last value at
			// or below 1. The final block's crossing test cannot fire again while the timer stays
			// there.
			if (myTimer <= 1)
			{
				buildHere = false;
			}
		}
		
		// Mirrors the buildConst start but arms buildThere, which spawns two objects at the end.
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
		
		
		if (buildThere == true)
		{
			// Same schedule, marks and shared myTimer as the buildHere branch; only the final
			// block differs.
			float prevTimer = myTimer;
			if(myTimer <= 0) {
				}
			else {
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
				// The terrain piece uses rotation2 and the building uses rotation1, both at
				// position1.
				terrainStill = Instantiate(bTerrain, position1, rotation2) as GameObject;
				terrainBuild = Instantiate(tBuilding, position1, rotation1) as GameObject;
				
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;	
				
				// Change isBuilt
				isBuilt = true;
				
				// Change Building Statuses
				nowBuilding = false;
				notBuilding = true;
			}
			
			// Stops the countdown for the terrain path once myTimer reaches 1, as in the other
			// branch.
			if (myTimer <= 1)
			{
				buildThere = false;
			}
		}
	}
	
	/// <summary>
	/// Unity may call this several times per frame for layout and repaint events; GUI.Button
	/// returns true only on the event where the click lands.
	/// </summary>
	public virtual void OnGUI () {
	
		#region Main Menu WIndow
		if(buttonReady == true) {
			int windowWidth = 150;
			int windowHeight = 310;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			
			// Integer centring: on a 1920×1080 screen a 150×310 window starts at x = (1920 − 150)
			// / 2 = 885 and y = (1080 − 310) / 2 = 385.
			int startXRect = ((screenWidth - windowWidth) / 2);
			int startYRect = ((screenHeight - windowHeight) / 2);
		
			// Rects inside the group are relative to its corner and clipped to it; each BeginGroup
			// needs its EndGroup before the method returns.
			GUI.BeginGroup(new Rect (startXRect,startYRect,windowWidth,windowHeight));

			GUI.Box(new Rect (0,0,windowWidth,windowHeight), "Build Something!");
			// X only hides this window; it does not reopen another one.
			if(GUI.Button(new Rect (125,10,20,20), "X")) {
				buttonReady = false;
				}
			
			if(GUI.Button(new Rect (10,30,120,30), "Build Exclusive")) {
				// Resources.Load finds assets only under a Resources folder. If the path matches
				// nothing it returns null, and the Instantiate call at the end of the countdown
				// then throws.
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Villa");
				buildConst = true;
				canBuild = false;
				}
				
			if(GUI.Button(new Rect (10,70,120,30), "Build Linked")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
				buildConst = true;
				canBuild = false;
				}
			
			// Each submenu button hides the main menu and opens its own window; the window's Back
			// button reverses that.
			if(GUI.Button(new Rect(10,110,120,30), "Linked Housing")) {
				showHomes = true;
				buttonReady = false;
				}
				
			if(GUI.Button(new Rect(10,150,120,30), "Linked Harvesting")) {
				showHarvest = true;
				buttonReady = false;
				}
				
			if(GUI.Button(new Rect(10,190,120,30), "Linked Processing")) {
				showProcess = true;
				buttonReady = false;
				}
			
			if(GUI.Button(new Rect(10,230,120,30), "Linked Defense")) {
				showDefense = true;
				buttonReady = false;
				}
				
			if(GUI.Button(new Rect(10,270,120,30), "Linked Happiness")) {
				showHappy = true;
				buttonReady = false;
				}
			
			
			GUI.EndGroup();
		}
		#endregion
		
		#region Homes Window
		if (showHomes == true) {
			int windowWidth2 = 150;
			// Buttons sit 40 px apart from y = 30. Ten buttons put Back at 390, ending at 420
			// inside the 430 px height.
			int windowHeight2 = 430;
			int screenWidth2 = Screen.width;
			int screenHeight2 = Screen.height;
			
			int startXRect2 = ((screenWidth2 - windowWidth2) / 2);
			int startYRect2 = ((screenHeight2 - windowHeight2) / 2);
		
			GUI.BeginGroup(new Rect (startXRect2,startYRect2,windowWidth2,windowHeight2));

			GUI.Box(new Rect (0,0,windowWidth2,windowHeight2), "Linked Housing");
			
			if(GUI.Button(new Rect (125,10,20,20), "X")) {
				showHomes = false;
				}
				
			if(GUI.Button(new Rect (10,30,120,30), "Rank 1 Cottage")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
				buildConst = true;
				canBuild = false;
				}
				
			if(GUI.Button(new Rect (10,70,120,30), "Rank 5 Cottage")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
				buildConst = true;
				canBuild = false;
				}
			
			if(GUI.Button(new Rect (10,110,120,30), "Rank 1 House")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
				buildConst = true;
				canBuild = false;
				}
			
			if(GUI.Button(new Rect (10,150,120,30), "Rank 5 House")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
				buildConst = true;
				canBuild = false;
				}
			
			if(GUI.Button(new Rect (10,190,120,30), "Rank 7 House")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
				buildConst = true;
				canBuild = false;
				}
			
			if(GUI.Button(new Rect (10,230,120,30), "R1 Apartment Bldg")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
				}
				
			if(GUI.Button(new Rect (10,270,120,30), "R5 Apartment Bldg")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
				}
			
			if(GUI.Button(new Rect (10,310,120,30), "Rank 1 Tenement")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
				buildConst = true;
				canBuild = false;
				}
				
			if(GUI.Button(new Rect (10,350,120,30), "Rank 3 Tenement")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
				buildConst = true;
				canBuild = false;
				}
				
			// Back reopens the main menu, unless Update clears it again because canBuild is false.
			if(GUI.Button(new Rect (10,390,120,30), "Back")) {
				showHomes = false;
				buttonReady = true;
				}	
			
			
			GUI.EndGroup();
			}
		#endregion
		
		#region Harvest Window
		if (showHarvest == true) {
			int windowWidth3 = 150;
			// Seven buttons end with Back at 270 + 30 = 300, inside 310.
			int windowHeight3 = 310;
			int screenWidth3 = Screen.width;
			int screenHeight3 = Screen.height;
			
			int startXRect3 = ((screenWidth3 - windowWidth3) / 2);
			int startYRect3 = ((screenHeight3 - windowHeight3) / 2);
		
			GUI.BeginGroup(new Rect (startXRect3,startYRect3,windowWidth3,windowHeight3));

			GUI.Box(new Rect (0,0,windowWidth3,windowHeight3), "Linked Rank 1");
			
			if(GUI.Button(new Rect (125,10,20,20), "X")) {
				showHarvest = false;
				}
				
			if(GUI.Button(new Rect (10,30,120,30), "Rank 1 Farm")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
				buildConst = true;
				canBuild = false;
				}
				
			if(GUI.Button(new Rect (10,70,120,30), "R1 Fishing Pier")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
				buildConst = true;
				canBuild = false;
				}
			
			if(GUI.Button(new Rect (10,110,120,30), "R1 Hunting Camp")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
				buildConst = true;
				canBuild = false;
				}
			
			if(GUI.Button(new Rect (10,150,120,30), "R5 Hunting Camp")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
				buildConst = true;
				canBuild = false;
				}
			
			if(GUI.Button(new Rect (10,190,120,30), "Rank 1 Pasture")) {
				// Pasture and Quarry take the terrain path: they fill tBuilding and bTerrain
				// instead of building and raise buildTer.
				tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
				bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
				buildTer = true;
				canBuild = false;
				}
			
			if(GUI.Button(new Rect (10,230,120,30), "Rank 1 Quarry")) {
				tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
				bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
				buildTer = true;
				canBuild = false;
				}
				
			if(GUI.Button(new Rect (10,270,120,30), "Back")) {
				showHarvest = false;
				buttonReady = true;
				}
			
			GUI.EndGroup();
		}
		#endregion
		
		#region Process Window
		if (showProcess == true) {
			int windowWidth4 = 150;
			// Twelve buttons put Back at 470, ending at 500 inside 510.
			int windowHeight4 = 510;
			int screenWidth4 = Screen.width;
			int screenHeight4 = Screen.height;
			
			int startXRect4 = ((screenWidth4 - windowWidth4) / 2);
			int startYRect4 = ((screenHeight4 - windowHeight4) / 2);
		
			GUI.BeginGroup(new Rect (startXRect4,startYRect4,windowWidth4,windowHeight4));

			GUI.Box(new Rect (0,0,windowWidth4,windowHeight4), "Linked Rank 1");
			
			if(GUI.Button(new Rect (125,10,20,20), "X")) {
				showProcess = false;
				}
				
			if(GUI.Button(new Rect (10,30,120,30), "Rank 1 Bakery")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
				buildConst = true;
				canBuild = false;
				}
				
			if(GUI.Button(new Rect (10,70,120,30), "Rank 1 Bank")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
				buildConst = true;
				canBuild = false;
				}
			
			if(GUI.Button(new Rect (10,110,120,30), "Rank 1 Brickmaker")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
				buildConst = true;
				canBuild = false;
				}
			
			if(GUI.Button(new Rect (10,150,120,30), "Rank 1 Butcher Shop")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
				buildConst = true;
				canBuild = false;
				}
			
			if(GUI.Button(new Rect (10,190,120,30), "Rank 1 Grocer")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
				buildConst = true;
				canBuild = false;
				}
			
			if(GUI.Button(new Rect (10,230,120,30), "Rank 1 Jewelcutter")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
				buildConst = true;
				canBuild = false;
				}
				
			if(GUI.Button(new Rect (10,270,120,30), "Rank 1 Kennel")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
				buildConst = true;
				canBuild = false;
				}
			
			if(GUI.Button(new Rect (10,310,120,30), "Rank 1 Stable")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
				buildConst = true;
				canBuild = false;
				}
			
			if(GUI.Button(new Rect (10,350,120,30), "Rank 1 Tackhouse")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
				buildConst = true;
				canBuild = false;
				}
				
			if(GUI.Button(new Rect (10,390,120,30), "Rank 1 Fishery")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
				buildConst = true;
				canBuild = false;
				}
			
			if(GUI.Button(new Rect (10,430,120,30), "Rank 1 Weaponsmith")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
				buildConst = true;
				canBuild = false;
				}
				
			if(GUI.Button(new Rect (10,470,120,30), "Back")) {
				showProcess = false;
				buttonReady = true;
				}
			
			GUI.EndGroup();	
		}
		#endregion
		
		#region Defensive Window
		if (showDefense == true) {
			int windowWidth5 = 150;
			// Seven buttons fit the same 310 px height as the harvest window.
			int windowHeight5 = 310;
			int screenWidth5 = Screen.width;
			int screenHeight5 = Screen.height;
			
			int startXRect5 = ((screenWidth5 - windowWidth5) / 2);
			int startYRect5 = ((screenHeight5 - windowHeight5) / 2);
		
			GUI.BeginGroup(new Rect (startXRect5,startYRect5,windowWidth5,windowHeight5));

			GUI.Box(new Rect (0,0,windowWidth5,windowHeight5), "Linked Rank 1 Defensive");
			
			if(GUI.Button(new Rect (125,10,20,20), "X")) {
				showDefense = false;
				}
				
			if(GUI.Button(new Rect (10,30,120,30), "Rank 1 Roadblock")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
				buildConst = true;
				canBuild = false;
				}
				
			if(GUI.Button(new Rect (10,70,120,30), "Rank 10 Roadblock")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
				buildConst = true;
				canBuild = false;
				}
			
			if(GUI.Button(new Rect (10,110,120,30), "Rank 1 Floating Docks")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
				buildConst = true;
				canBuild = false;
				}
			
			if(GUI.Button(new Rect (10,150,120,30), "Rank 1 Lighthouse")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
				buildConst = true;
				canBuild = false;
				}
			
			if(GUI.Button(new Rect (10,190,120,30), "Rank 1 Training Grounds")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
				buildConst = true;
				canBuild = false;
				}
			
			if(GUI.Button(new Rect (10,230,120,30), "Rank 1 Watchtower")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
				buildConst = true;
				canBuild = false;
				}
				
			if(GUI.Button(new Rect (10,270,120,30), "Back")) {
				showDefense = false;
				buttonReady = true;
				}
			
			GUI.EndGroup();	
		}
		#endregion
		
		#region Happiness Window
		if (showHappy == true) {
			int windowWidth6 = 150;
			// Three buttons end at 110 + 30 = 140, inside 150.
			int windowHeight6 = 150;
			int screenWidth6 = Screen.width;
			int screenHeight6 = Screen.height;
			
			int startXRect6 = ((screenWidth6 - windowWidth6) / 2);
			int startYRect6 = ((screenHeight6 - windowHeight6) / 2);
		
			GUI.BeginGroup(new Rect (startXRect6,startYRect6,windowWidth6,windowHeight6));

			GUI.Box(new Rect (0,0,windowWidth6,windowHeight6), "Linked Rank 1 Happiness");
			
			if(GUI.Button(new Rect (125,10,20,20), "X")) {
				showHappy = false;
				}
				
			if(GUI.Button(new Rect (10,30,120,30), "Rank 1 Chapel")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
				buildConst = true;
				canBuild = false;
				}
				
			if(GUI.Button(new Rect (10,70,120,30), "Rank 1 Trading Port")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
				buildConst = true;
				canBuild = false;
				}
			
			if(GUI.Button(new Rect (10,110,120,30), "Back")) {
				showHappy = false;
				buttonReady = true;
				}
			
			GUI.EndGroup();
		}
		#endregion
		
		
		#region Building Window
		// Shown for the whole countdown of either path; both paths share myTimer, so one bar
		// serves both.
		if (buildHere == true || buildThere == true) {
		
			// With the defaults the group sits at x = Screen.width − 165, y = 120, sized 180 × 45.
			GUI.BeginGroup(new Rect (Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
 
			GUI.Box(new Rect (0,0, size.x + 30, size.y + 15), "Constructing Building");
    		GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
    		// The full texture shows remaining time, so it shrinks as work proceeds: 150 px at 60
    		// s, 75 px at 30 s, 2.5 px at the final 1 s.
    		GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * (myTimer / 60), size.y), constBarFull);
 
			GUI.EndGroup();
		}
		#endregion
	}
}
