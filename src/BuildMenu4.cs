/*
 * Lets the player pick a building from on-screen menus opened by clicking this object, then plays
 * a timed construction sequence at position1 and spawns the chosen prefab there. A click sets
 * buttonReady, and OnGUI draws the main menu or one submenu. A choice loads a prefab into
 * building, or into tBuilding and bTerrain, and raises buildConst or buildTer. On its next run
 * Update consumes that one-shot flag, counts myTimer down, swaps five scaffold objects as the
 * timer passes 48, 36, 24 and 12, and spawns the result near 1, while OnGUI draws a progress bar
 * from the same shared timer.
 */
using System;
using UnityEngine;

[Serializable]
public class BuildMenu4 : MonoBehaviour
{
	/// <summary>
	/// Set by a click on this object; while true, OnGUI draws the top-level build menu.
	/// </summary>
	public bool buttonReady;
	/// <summary>
	/// Each of these five flags opens one submenu in OnGUI. Opening one clears buttonReady so only
	/// the submenu shows, and its Back button brings the main menu back.
	/// </summary>
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess;
	public bool showDefense;
	public bool showHappy;
	/// <summary>
	/// Cleared by any build choice. While false, Update forces buttonReady and all five submenu
	/// flags off every frame, so no menu can stay open.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// buildConst and buildTer are one-shot requests from OnGUI. Update turns them into the running
	/// states buildHere and buildThere and clears them in the same call.
	/// </summary>
	public bool buildHere;
	public bool buildConst;
	public bool buildTer;
	public bool buildThere;
	/// <summary>
	/// Set true on the frame the finished prefab is spawned; nothing in this class clears it.
	/// </summary>
	public bool isBuilt;
	/// <summary>
	/// Every assignment in this class sets nowBuilding and notBuilding together, to opposite
	/// values.
	/// </summary>
	public bool nowBuilding;
	public bool notBuilding = true;
	/// <summary>
	/// Five scaffold stages shown one after another at position1. A finished stage is moved to
	/// constPos and constRot rather than destroyed.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	/// <summary>
	/// Prefab for the normal build path, chosen by a menu button; buildNow holds the spawned copy.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	private GameObject constDef1;
	private GameObject constDef2;
	private GameObject constDef3;
	private GameObject constDef4;
	private GameObject constDef5;
	/// <summary>
	/// Terrain-path prefabs: bTerrain is spawned with rotation2 and tBuilding with rotation1, both
	/// at position1, and terrainStill and terrainBuild hold the copies.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;
	/// <summary>
	/// pos and size lay out the progress bar: pos offsets the bar inside its box, and size is the
	/// full bar in pixels.
	/// </summary>
	public Vector2 pos = new Vector2(20, 10);
	public Vector2 size = new Vector2(150, 30);
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	public object dConst1;
	public GameObject baseLot;
	/// <summary>
	/// Seconds left in the construction countdown. The progress bar draws myTimer/60 of its width,
	/// which is full at the starting value of 60.
	/// </summary>
	public float myTimer = 60.0f;
	/// <summary>
	/// Build site for every scaffold stage and for the spawned result.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1 = Quaternion.identity;
	/// <summary>
	/// This class never assigns constPos or constRot, so their values come from the Inspector or
	/// from other code.
	/// </summary>
	public Vector3 constPos;
	public Quaternion constRot;
	public Quaternion rotation2 = Quaternion.identity;
		
	/// <summary>
	/// Unity calls this when the object's collider is clicked. It only opens the main menu, and
	/// Update closes it again while canBuild is false.
	/// </summary>
	public virtual void OnMouseDown()
	{
		buttonReady = true;
	}
	
	public virtual void Update()
	{
		// The true branch is empty; only the false branch acts, hiding every menu each frame once
		// a build has been chosen.
		if (canBuild)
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
		// Runs on the Update after a menu choice in OnGUI. It places the first scaffold and hands
		// over to the buildHere countdown, which starts further down in this same call.
		if (buildConst)
		{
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

			// prevTimer lets each threshold below be detected as a crossing between last frame and
			// this one, so a stage block runs once rather than on every frame under its threshold.
			float prevTimer = myTimer;
			// Because buildHere is cleared once the timer reaches 1, the countdown in practice
			// stops just under 1. For example, 1.01 minus a 0.016 s frame leaves 0.994.
			if (myTimer > 0)
			{
				// Time.deltaTime makes the countdown run in real seconds whatever the frame rate.
				myTimer -= Time.deltaTime;
			}

			// Each stage swap fires once, on the frame the timer crosses its threshold.
			// Example: 60 s start, so stage 2 appears after about 12 s.
			if (prevTimer > 48 && myTimer <= 48)
			{
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			// If one long frame carries the timer past two thresholds, both blocks run in this
			// order in that frame. For example, going from 49 to 35 runs the stage 2 swap and then
			// the stage 3 swap, so the stages still end in sequence.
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
			// Final step: park the last scaffold and spawn the finished building at the plot.
			// Instantiate runs once, on the frame the timer reaches 1.
			if (prevTimer > 1 && myTimer <= 1)
			{
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				// The cast is needed because this Instantiate overload returns Object; the spawned
				// copy is kept in buildNow.
				buildNow = (GameObject)Instantiate(building, position1, rotation1); 
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			// Ends the countdown in the same frame that spawned the building. From the next OnGUI
			// on, the progress bar is hidden because neither buildHere nor buildThere is set.
			if (myTimer <= 1)
			{
				buildHere = false;
			}
		}
		// Terrain path: starts the same way as buildConst, but hands over to buildThere.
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
		// Same timeline and scaffold swaps as buildHere; only the final spawn differs.
		if (buildThere)
		{
			float prevTimer = myTimer;
			if (myTimer > 0)
			{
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
				// Two objects are spawned at position1: the ground piece with rotation2, which has
				// no rotation after Awake, and the structure with rotation1, a 270 degree yaw.
				terrainStill = (GameObject)Instantiate(bTerrain, position1, rotation2);
				terrainBuild = (GameObject)Instantiate(tBuilding, position1, rotation1);
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			// Ends the terrain construction after the spawn block has had its chance as the
			// timer reaches 1.
			if (myTimer <= 1)
			{
				buildThere = false;
			}
		}
	}
	
	/// <summary>
	/// Unity may call this several times a frame. Each menu is drawn while its flag is set, and a
	/// pressed button only changes flags and prefab fields that Update reads.
	/// </summary>
	public virtual void OnGUI()
	{
		
		if (buttonReady)
		{

			
			// Menus are 150 px wide and centred. Each height is the last button's y plus its 30 px
			// height plus a 10 px margin, here 270 + 30 + 10 = 310.
			var width = 150;
			var height = 310;
			var screenWidth = Screen.width;
			var screenHeight = Screen.height;

			
			
			// Integer division centres the group. On a 1920 x 1080 screen, x = (1920 - 150) / 2 =
			// 885 and y = (1080 - 310) / 2 = 385.
			var x = (screenWidth - width) / 2;
			var y = (screenHeight - height) / 2;
			
			
			// Every rectangle inside is relative to this group's corner until the matching
			// EndGroup call.
			GUI.BeginGroup(new Rect(x, y, width, height));

			GUI.Box(new Rect(0, 0, width, height), "Build Something!"); 
			
			// Closes the menu without choosing anything.
			if(GUI.Button(new Rect(125, 10, 20, 20),"X"))
			{
				buttonReady = false;
			}
			
			// A build choice loads the prefab by its Resources path, raises the one-shot request
			// and locks further choices. The prefab stays in building until the countdown reaches
			// 1 and spawns it.
			if(GUI.Button(new Rect(10, 30, 120, 30),"Build Exclusive"))
			{ 
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Cargo Dock");
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 70, 120, 30),"Build Linked"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
				buildConst = true;
				canBuild = false;
			}
			
			// Submenu buttons swap menus in one step by setting the submenu flag and clearing
			// buttonReady.
			if(GUI.Button(new Rect(10, 110, 120, 30),"Linked Housing"))
			{
				showHomes = true;
			buttonReady = false;
			}

			if(GUI.Button(new Rect(10, 150, 120, 30),"Linked Harvesting"))
			{
				showHarvest = true;
				buttonReady = false;
			}

			if(GUI.Button(new Rect(10, 190, 120, 30),"Linked Processing"))
			{
				showProcess = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 230, 120, 30),"Linked Defense"))
			{
				showDefense = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 270, 120, 30),"Linked Happiness"))
			{
				showHappy = true;
				buttonReady = false;
			}
			

			GUI.EndGroup(); 				
		}
		
		if (showHomes)
		{
			
			
			// Rows are 40 px apart starting at y 30. Nine buildings plus Back put the last row at
			// 390, so the box is 430 tall.
			var width = 150;
			var height = 430;
			var screenWidth = Screen.width;
			var screenHeight = Screen.height;

			
			
			var x = (screenWidth - width) / 2;
			var y = (screenHeight - height) / 2;
			
			
			GUI.BeginGroup(new Rect(x, y, width, height));

			GUI.Box(new Rect(0, 0, width, height), "Linked Housing"); 
			
			if(GUI.Button(new Rect(125, 10, 20, 20),"X"))
			{
				showHomes = false;
			}
			
			// Every building button here follows the main menu's pattern and feeds the buildConst
			// path.
			if(GUI.Button(new Rect(10, 30, 120, 30),"Rank 1 Cottage"))
			{ 
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 70, 120, 30),"Rank 5 Cottage"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 110, 120, 30),"Rank 1 House"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 150, 120, 30),"Rank 5 House"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 190, 120, 30),"Rank 7 House"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 230, 120, 30),"R1 Apartment Bldg"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 270, 120, 30),"R5 Apartment Bldg"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 310, 120, 30),"Rank 1 Tenement"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 350, 120, 30),"Rank 3 Tenement"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
				buildConst = true;
				canBuild = false;
			}


			// Back reopens the main menu, whereas X leaves all menus closed.
			if(GUI.Button(new Rect(10, 390, 120, 30),"Back"))
			{
				showHomes = false;
			    buttonReady = true;
			}

			GUI.EndGroup(); 				
		}

		if (showHarvest)
		{
			var width = 150;
			var height = 310;
			var screenWidth = Screen.width;
			var screenHeight = Screen.height;



			var x = (screenWidth - width) / 2;
			var y = (screenHeight - height) / 2;


			GUI.BeginGroup(new Rect(x, y, width, height));

			GUI.Box(new Rect(0, 0, width, height), "Linked Rank 1"); 

			if(GUI.Button(new Rect(125, 10, 20, 20),"X"))
			{
				showHarvest = false;
			}

			if(GUI.Button(new Rect(10, 30, 120, 30),"Rank 1 Farm"))
			{ 
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 70, 120, 30),"R1 Fishing Pier"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 110, 120, 30),"R1 Hunting Camp"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 150, 120, 30),"R5 Hunting Camp"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
				buildConst = true;
				canBuild = false;
			}

			// Pasture and Quarry take the terrain path: they load a structure into tBuilding and a
			// ground piece into bTerrain, and raise buildTer instead of buildConst.
			if(GUI.Button(new Rect(10, 190, 120, 30),"Rank 1 Pasture"))
			{
				tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
				bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
				buildTer = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 230, 120, 30),"Rank 1 Quarry"))
			{
				tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
				bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
				buildTer = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 270, 120, 30),"Back"))
			{
				showHarvest = false;
				buttonReady = true;
			}

			GUI.EndGroup(); 				
		}

		if (showProcess)
		{

			// Eleven buildings plus Back put the last row at 470, so the box is 510 tall.
			var width = 150;
			var height = 510;
			var screenWidth = Screen.width;
			var screenHeight = Screen.height;



			var x = (screenWidth - width) / 2;
			var y = (screenHeight - height) / 2;


			GUI.BeginGroup(new Rect(x, y, width, height));

			GUI.Box(new Rect(0, 0, width, height), "Linked Rank 1"); 

			if(GUI.Button(new Rect(125, 10, 20, 20),"X"))
			{
				showProcess = false;
			}

			if(GUI.Button(new Rect(10, 30, 120, 30),"Rank 1 Bakery"))
			{ 
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 70, 120, 30),"Rank 1 Bank"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 110, 120, 30),"Rank 1 Brickmaker"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 150, 120, 30),"Rank 1 Butcher Shop"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 190, 120, 30),"Rank 1 Grocer"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 230, 120, 30),"Rank 1 Jewelcutter"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 270, 120, 30),"Rank 1 Kennel"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 310, 120, 30),"Rank 1 Stable"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 350, 120, 30),"Rank 1 Tackhouse"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 390, 120, 30),"Rank 1 Fishery"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 430, 120, 30),"Rank 1 Weaponsmith"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 470, 120, 30),"Back"))
			{
				showProcess = false;
				buttonReady = true;
			}

			GUI.EndGroup(); 				
		}

		if (showDefense)
		{
			var width = 150;
			var height = 310;
			var screenWidth = Screen.width;
			var screenHeight = Screen.height;



			var x = (screenWidth - width) / 2;
			var y = (screenHeight - height) / 2;


			GUI.BeginGroup(new Rect(x, y, width, height));

			GUI.Box(new Rect(0, 0, width, height), "Linked Rank 1 Defensive"); 

			if(GUI.Button(new Rect(125, 10, 20, 20),"X"))
			{
				showDefense = false;
			}

			if(GUI.Button(new Rect(10, 30, 120, 30),"Rank 1 Roadblock"))
			{ 
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 70, 120, 30),"Rank 10 Roadblock"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 110, 120, 30),"Rank 1 Floating Docks"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 150, 120, 30),"Rank 1 Lighthouse"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 190, 120, 30),"Rank 1 Training Grounds"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 230, 120, 30),"Rank 1 Watchtower"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 270, 120, 30),"Back"))
			{
				showDefense = false;
				buttonReady = true;
			}

			GUI.EndGroup(); 				
		}
		if (showHappy)
		{
			// Two buildings plus Back put the last row at 110, so the height is 110 + 30 + 10 =
			// 150.
			var width = 150;
			var height = 150;
			var screenWidth = Screen.width;
			var screenHeight = Screen.height;



			var x = (screenWidth - width) / 2;
			var y = (screenHeight - height) / 2;


			GUI.BeginGroup(new Rect(x, y, width, height));

			GUI.Box(new Rect(0, 0, width, height), "Linked Rank 1 Happiness"); 

			if(GUI.Button(new Rect(125, 10, 20, 20),"X"))
			{
				showHappy = false;
			}

			if(GUI.Button(new Rect(10, 30, 120, 30),"Rank 1 Chapel"))
			{ 
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 70, 120, 30),"Rank 1 Trading Port"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 110, 120, 30),"Back"))
			{
				showHappy = false;
				buttonReady = true;
			}


			GUI.EndGroup(); 				
		}
		

			
		// The progress box shows during either countdown and sits at the right edge. Its left side
		// is Screen.width - size.x - 15, and its top is pos.y + 110, which is 120 px with the
		// defaults.
		if ((buildHere) || (buildThere))
		{
			GUI.BeginGroup(new Rect(Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
			
			GUI.Box(new Rect(0, 0, size.x + 30, size.y + 15), "Constructing Building");

			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
			// The full bar's width is size.x times myTimer/60, so it shrinks as time runs out.
			// With 30 s left it is 150 * 0.5 = 75 px wide over the empty bar.
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * (myTimer/60), size.y), constBarFull);
			
			
			GUI.EndGroup();
			
		}
	}

	/// <summary>
	/// Runs before any Update, so the fixed rotations are set before the first scaffold or spawn
	/// uses them.
	/// </summary>
	public virtual void Awake ()
	{
		// Setting eulerAngles here replaces any Inspector value. rotation1 becomes a 270 degree
		// yaw, used for the scaffolds and the finished buildings.
		rotation1.eulerAngles = new Vector3 (0, 270, 0);
		// rotation2 is reset to no rotation and is used only for the terrain piece.
		rotation2.eulerAngles = new Vector3 (0, 0, 0);
	}
}
