/*
 * A Unity component that opens a centered build menu when its object is clicked. The player picks
 * a building prefab from one of five category submenus, and the component then runs a timed
 * construction sequence. OnGUI loads the chosen prefab from Resources and raises buildConst or
 * buildTer. The next Update turns that request into buildHere or buildThere, moves the first stage
 * object into place and counts myTimer down from 60, swapping five stage objects at fixed marks
 * and spawning the finished prefab near the end. The public flags are the only link between OnGUI
 * and Update, and the progress bar reads myTimer directly.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ConstructionController3 : MonoBehaviour
{
		///////////// BUTTON READY FLAG ////////////////
		public bool buttonReady;///////////FLAG TO SHOWW MENU/////////////////
		/// <summary>
		/// Each of these five flags draws one submenu in OnGUI; Back in a submenu clears its own
		/// flag and sets buttonReady again, so the player returns to the main menu.
		/// </summary>
		public bool showHomes;/////FLAG TO SHOW HOMES//////////
		public bool showHarvest;//////FLAG TO SHOW HARVEST TOWNS///////
		public bool showProcess;////////FLAG TO SHOW PROCESSING TOWNS//////
		public bool showDefense;///////////FLAG TO SHOW DEFENSIVE BUILDINGS////
		public bool showHappy;////////FLAG TO SHOW HAPPINESS BUILDINGS////
		/// <summary>
		/// Starts true; every build button sets it false, after which Update clears all menu flags
		/// each frame.
		/// </summary>
		public bool canBuild = true;

		/// <summary>
		/// buildHere runs the countdown that ends in a single spawned prefab (building); buildThere
		/// runs the same countdown but spawns a terrain prefab plus a building prefab.
		/// </summary>
		public bool buildHere;////////BUILD FLAG//////////////
		/// <summary>
		/// buildConst and buildTer are one-frame requests raised by OnGUI buttons; Update clears
		/// each on the first frame it sees it and starts the matching countdown.
		/// </summary>
		public bool buildConst;
		public bool buildTer;
		public bool buildThere;
		/// <summary>
		/// isBuilt becomes true when a countdown spawns its result; nowBuilding and notBuilding are
		/// always written together as opposites, at the start and at the end of a build.
		/// </summary>
		public bool isBuilt;/////BUILD POST FLAG////////////
		public bool nowBuilding;
		public bool notBuilding = true;

		/// <summary>
		/// The five stage objects already exist in the scene. When its stage starts, each one is
		/// moved to position1/rotation1; when the next stage replaces it, it is moved to
		/// constPos/constRot.
		/// </summary>
		public GameObject construction1;
		public GameObject construction2;
		public GameObject construction3;
		public GameObject construction4;
		public GameObject construction5;
		/// <summary>
		/// The prefab that the buildHere countdown spawns, assigned by the menu buttons through
		/// Resources.Load; buildNow keeps the spawned instance.
		/// </summary>
		public GameObject building;
		public GameObject buildNow;

		private GameObject constDef1;
		private GameObject constDef2;
		private GameObject constDef3;
		private GameObject constDef4;
		private GameObject constDef5;

		/// <summary>
		/// Prefab pair for the buildThere countdown (set only by the Pasture and Quarry buttons);
		/// terrainStill and terrainBuild keep the two spawned instances.
		/// </summary>
		public GameObject bTerrain;
		public GameObject tBuilding;
		public GameObject terrainStill;
		public GameObject terrainBuild;
		
		/////////////////// CONSTRUCTION TIMER /////////////////
		/////CONSTRUCTION MANAGER/////////
		public Vector2 pos = new Vector2(20,10);//POSITION OF CONSTRUCTION MANAGER
		public Vector2 size= new Vector2(150,30);//SIZE OF THE BAR OF PROGRESS
		
		public Texture2D constBarEmpty;//BAR EMPTY TEXTURE
		public Texture2D constBarFull;//BAR FULL TEXTURE	
		
		//////// CONSTRUCTION TIMER SCRIPT
		public object dConst1;
		public GameObject baseLot;//PREFAB OF BASE PLOT
		/// <summary>
		/// Seconds left on the construction clock, starting at 60. The bar width is size.x *
		/// myTimer / 60, so 60 gives the full 150 px and 30 gives 75 px.
		/// </summary>
		public float myTimer = 60;
		/// <summary>
		/// position1/rotation1 is where the active stage and the finished building appear;
		/// constPos/constRot is where stages are parked when they are not shown.
		/// </summary>
		public Vector3 position1;
		public Quaternion rotation1 = Quaternion.identity;
		public Vector3 constPos;
		public Quaternion constRot;
		/// <summary>
		/// Used only for the terrain instance in the buildThere path; Awake resets it to zero
		/// rotation.
		/// </summary>
		public Quaternion rotation2 = Quaternion.identity;
		
    /// <summary>
    /// Unity calls this when the object's collider is clicked; it only opens the main menu, and
    /// Update closes it again on the next frame while canBuild is false.
    /// </summary>
    public void OnMouseDown()///////ON MOUSE DOWN/////////////
    {
				buttonReady=true;
    }//END OF ON MOUSE DOWN

    // Update is called once per frame
    public void Update()
    {
				// The true branch is empty. While canBuild is false, every menu flag is cleared
				// each frame, so picking a building closes whichever menu was open on the
				// following Update.
				if(canBuild)
				{
					}else
					{
						buttonReady = false;
						showHomes = false;
						showHarvest = false;
						showProcess = false;
						showDefense = false;
						showHappy = false;
						}
						
						
				// The request is cleared at once so this setup runs only once per request;
				// construction1 appears at the build spot before the countdown starts.
				if(buildConst)
				{
					canBuild = false;
					buildConst= false;
					construction1.transform.position = position1;
					construction1.transform.rotation = rotation1;
					buildHere = true;
					nowBuilding = true;
					notBuilding = false;
					}			
				if(buildHere)//CONSTRUCTION COUNTING DOWN///////////
				{
					// prevTimer keeps the value from before this frame's decrement; comparing it
					// with the new value finds the single frame on which a mark is crossed. For
					// example, 48.01 minus a 0.02 step gives 47.99, so the 48 swap fires; on the
					// next frame prevTimer is already below 48.
					float prevTimer = myTimer;
					// No decrement happens once the timer is at or below 0, but a single large
					// step can still leave it slightly negative.
					if (myTimer <= 0){} else
    				myTimer -= Time.deltaTime;
    				// Each stage swap fires once, on the frame myTimer crosses its mark (48, 36,
    				// 24, 12), whatever the frame step.
    				if(prevTimer > 48 && myTimer <= 48)
    				{
    					// Each swap moves the next stage onto the build spot and parks the
    					// previous one, so only one stage is visible there. Starting from 60,
    					// stages 1 to 4 each show for 12 seconds and stage 5 shows from 12 down to
    					// 1.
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
    				// The finished building is instantiated once, on the frame the timer crosses 1.
    				if(prevTimer > 1 && myTimer <= 1)
    				{
    					construction5.transform.position = constPos;
					construction5.transform.rotation = constRot;
						// Spawned at the same spot and rotation as the stages; construction5 is
						// parked on this same frame, so the finished building replaces it
						// directly.
						buildNow = Instantiate(building,position1,rotation1) as GameObject;
						isBuilt = true;
						nowBuilding = false;
						notBuilding = true;
    				}    					
    				
    			
    				// The countdown stops as soon as the timer reaches 1, which also hides the
    				// progress bar. The timer is left at or just below 1 and is not reset.
    				if(myTimer <= 1)
    				{
    					buildHere = false;
    					}
					}
					
					// Same setup as buildConst, but it starts the buildThere countdown, which
					// spawns a terrain and building pair instead of one prefab.
					if(buildTer)
					{
						canBuild = false;
						buildTer = false;
						construction1.transform.position = position1;
					construction1.transform.rotation = rotation1;
					buildThere = true;
					nowBuilding = true;
					notBuilding = false;
						
						}
						
					// Same stage schedule and same crossing checks as the buildHere block. A
					// change to one schedule must be copied to the other.
					if(buildThere)
				{
					float prevTimer = myTimer;
					if (myTimer <= 0){} else
    				myTimer -= Time.deltaTime;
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
    				if(prevTimer > 1 && myTimer <= 1)
    				{
						// The terrain instance uses rotation2 (zero rotation) and the building
						// uses rotation1 (90 degrees about Y), both at position1.
						terrainStill = Instantiate(bTerrain,position1,rotation2) as GameObject;
						terrainBuild = Instantiate(tBuilding,position1,rotation1) as GameObject;
						construction5.transform.position = constPos;
					construction5.transform.rotation = constRot;
						isBuilt = true;
						nowBuilding = false;
						notBuilding = true;
    				}    					
    				
    			
    				// Same stop rule as the buildHere block: once the timer is at or below 1, the
    				// countdown stops on this frame.
    				if(myTimer <= 1)
    				{
    					buildThere = false;
    					}
					}
				}


/// <summary>
/// Immediate-mode GUI. Every panel whose flag is true is drawn on each GUI pass, and a button click
/// only sets flags that Update acts on later, so nothing is built inside this method.
/// </summary>
public void OnGUI()///GUI TO DISPLAY THE COMMAND BOX/////////
{
		/////////// MAIN MENU //////////////
   if (buttonReady) {/////////IF BUTTON CLIKED /////////////////
	
    /////////// DECLARE VARIABLES ////////
        int w = 150;
        int h = 310;
        int screenWidth = Screen.width;
        int screenHeight = Screen.height;
        // Integer centering of the panel. On a 1920 by 1080 screen with w 150 and h 310 this gives
        // pos_x 885 and pos_y 385.
        int pos_x = (screenWidth - w) / 2;
        int pos_y = (screenHeight - h) / 2;
            ////////BEGIN GROUP ////////////////
        GUI.BeginGroup(new Rect(pos_x, pos_y, w, h));
        GUI.Box(new Rect(0, 0, w, h), "Build Something!");
		
        // Closes only the main menu; it does not touch canBuild or any build request.
        if (GUI.Button(new Rect(125, 10, 20, 20), "X")) {///X BUTTON
           	buttonReady = false;
        }
        
        //////////BUTTONS //////////
		if(GUI.Button (new Rect(10, 30, 120, 30), "Build Exclusive"))
		{
			// Resources.Load paths are relative to a Resources folder. Loading the prefab and
			// raising buildConst together is what starts a single-prefab build on the next Update.
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Villa");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 70, 120, 30), "Build Linked"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 110, 120, 30), "Linked Housing"))
		{
			// Opening a submenu clears buttonReady, so the main menu and the submenu are not drawn
			// together.
			showHomes = true;
			buttonReady = false;
		}
		
		if(GUI.Button (new Rect(10, 150, 120, 30), "Linked Harvesting"))
		{
			showHarvest = true;
			buttonReady = false;
		}
		if(GUI.Button (new Rect(10, 190, 120, 30), "Linked Processing"))
		{
			showProcess = true;
			buttonReady = false;
		}
		if(GUI.Button (new Rect(10, 230, 120, 30), "Linked Defense"))
		{
			showDefense = true;
			buttonReady = false;
		}
		if(GUI.Button (new Rect(10, 270, 120, 30), "Linked Happiness"))
		{
			showHappy = true;
			buttonReady = false;
		}

			////////////////// END GROUP ///////////////
		GUI.EndGroup();
		}/////////////END BUTTONREADY///////////////////////
	/////////////////////SHOW HOMES ///////////////
		if (showHomes) {
	/////////// TOWN HOMES //////////////
	
    /////////// DECLARE VARIABLES ////////
        int w = 150;
        // Buttons are spaced 40 px apart from y 30; with nine buildings and Back at y 390, the 30
        // px Back button ends at 420, inside the 430 px panel.
        int h = 430;
        int screenWidth = Screen.width;
        int screenHeight = Screen.height;
        int pos_x = (screenWidth - w) / 2;
        int pos_y = (screenHeight - h) / 2;
            ////////BEGIN GROUP ////////////////
        GUI.BeginGroup(new Rect(pos_x, pos_y, w, h));
        GUI.Box(new Rect(0, 0, w, h), "Linked Housing");
		
        if (GUI.Button(new Rect(125, 10, 20, 20), "X")) {///X BUTTON
           	showHomes = false;
        }
        
        //////////BUTTONS //////////
		if(GUI.Button (new Rect(10, 30, 120, 30), "Rank 1 Cottage"))
		{
			// All buttons in this panel follow the same pattern: set building, raise buildConst,
			// drop canBuild. Only the prefab path differs.
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 70, 120, 30), "Rank 5 Cottage"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 110, 120, 30), "Rank 1 House"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 150, 120, 30), "Rank 5 House"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 190, 120, 30), "Rank 7 House"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 230, 120, 30), "R1 Apartment Bldg"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 270, 120, 30), "R5 Apartment Bldg"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 310, 120, 30), "Rank 1 Tenement"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 350, 120, 30), "Rank 3 Tenement"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
			buildConst = true;
			canBuild = false;
		}
		// Back swaps this panel for the main menu on the same frame.
		if(GUI.Button (new Rect(10, 390, 120, 30), "Back"))
		{
			showHomes = false;
			buttonReady = true;
		}

						////////////////// END GROUP ///////////////
						GUI.EndGroup();
					}/////////////END SHOW HOMES///////////////////////
					
		if (showHarvest) {
	
    /////////// DECLARE VARIABLES ////////
        int w = 150;
        int h = 310;
        int screenWidth = Screen.width;
        int screenHeight = Screen.height;
        int pos_x = (screenWidth - w) / 2;
        int pos_y = (screenHeight - h) / 2;
            ////////BEGIN GROUP ////////////////
        GUI.BeginGroup(new Rect(pos_x, pos_y, w, h));
        GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1");
		
        if (GUI.Button(new Rect(125, 10, 20, 20), "X")) {///X BUTTON
           	showHarvest = false;
        }
        
        //////////BUTTONS //////////
		if(GUI.Button (new Rect(10, 30, 120, 30), "Rank 1 Farm"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 70, 120, 30), "R1 Fishing Pier"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 110, 120, 30), "R1 Hunting Camp"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 150, 120, 30), "R5 Hunting Camp"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 190, 120, 30), "Rank 1 Pasture"))
		{
			// Pasture and Quarry set tBuilding and bTerrain and raise buildTer rather than
			// buildConst, so Update runs the two-prefab buildThere path.
			tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
			bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
			buildTer = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 230, 120, 30), "Rank 1 Quarry"))
		{
			tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
			bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
			buildTer = true;
			canBuild = false;
		}
		// Back returns to the main menu, like the Back buttons in the other panels.
		if(GUI.Button (new Rect(10, 270, 120, 30), "Back"))
		{
			showHarvest= false;
			buttonReady = true;
		}

						////////////////// END GROUP ///////////////
						GUI.EndGroup();
					}/////////////END SHOW Harvest///////////////////////
					
		if (showProcess) {
	
    /////////// DECLARE VARIABLES ////////
        int w = 150;
        // Eleven buildings plus Back at y 470 end at 500, inside the 510 px panel.
        int h = 510;
        int screenWidth = Screen.width;
        int screenHeight = Screen.height;
        int pos_x = (screenWidth - w) / 2;
        int pos_y = (screenHeight - h) / 2;
            ////////BEGIN GROUP ////////////////
        GUI.BeginGroup(new Rect(pos_x, pos_y, w, h));
        GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1");
		
        if (GUI.Button(new Rect(125, 10, 20, 20), "X")) {///X BUTTON
           	showProcess = false;
        }
        
        //////////BUTTONS //////////
		if(GUI.Button (new Rect(10, 30, 120, 30), "Rank 1 Bakery"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 70, 120, 30), "Rank 1 Bank"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 110, 120, 30), "Rank 1 Brickmaker"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 150, 120, 30), "Rank 1 Butcher Shop"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 190, 120, 30), "Rank 1 Grocer"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 230, 120, 30), "Rank 1 Jewelcutter"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 270, 120, 30), "Rank 1 Kennel"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 310, 120, 30), "Rank 1 Stable"))
		{
			// The button label reads Stable, but the loaded prefab path ends in Stables.
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 350, 120, 30), "Rank 1 Tackhouse"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 390, 120, 30), "Rank 1 Fishery"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 430, 120, 30), "Rank 1 Weaponsmith"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 470, 120, 30), "Back"))
		{
			showProcess= false;
			buttonReady = true;
		}

						////////////////// END GROUP ///////////////
						GUI.EndGroup();
					}/////////////END SHOW Processing///////////////////////
					
		if (showDefense) {
			
	
    /////////// DECLARE VARIABLES ////////
        int w = 150;
        int h = 310;
        int screenWidth = Screen.width;
        int screenHeight = Screen.height;
        int pos_x = (screenWidth - w) / 2;
        int pos_y = (screenHeight - h) / 2;
            ////////BEGIN GROUP ////////////////
        GUI.BeginGroup(new Rect(pos_x, pos_y, w, h));
        // Same panel layout as the other submenus: a 150 px wide box centered on screen, with an X
        // button at the top right.
        GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1 Defensive");
		
        if (GUI.Button(new Rect(125, 10, 20, 20), "X")) {///X BUTTON
           	showDefense = false;
        }
        
        //////////BUTTONS //////////
		if(GUI.Button (new Rect(10, 30, 120, 30), "Rank 1 Roadblock"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 70, 120, 30), "Rank 10 Roadblock"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 110, 120, 30), "Rank 1 Floating Docks"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 150, 120, 30), "Rank 1 Lighthouse"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 190, 120, 30), "Rank 1 Training Grounds"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 230, 120, 30), "Rank 1 Watchtower"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 270, 120, 30), "Back"))
		{
			showDefense= false;
			buttonReady = true;
		}

						////////////////// END GROUP ///////////////
						GUI.EndGroup();
					}/////////////END SHOW Defense///////////////////////
		if (showHappy) {
			
	
    /////////// DECLARE VARIABLES ////////
        int w = 150;
        // Two buildings plus Back at y 110 end at 140, inside the 150 px panel.
        int h = 150;
        int screenWidth = Screen.width;
        int screenHeight = Screen.height;
        int pos_x = (screenWidth - w) / 2;
        int pos_y = (screenHeight - h) / 2;
            ////////BEGIN GROUP ////////////////
        GUI.BeginGroup(new Rect(pos_x, pos_y, w, h));
        GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1 Happiness");
		
        if (GUI.Button(new Rect(125, 10, 20, 20), "X")) {///X BUTTON
           	showHappy = false;
        }
        
        //////////BUTTONS //////////
		if(GUI.Button (new Rect(10, 30, 120, 30), "Rank 1 Chapel"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button (new Rect(10, 70, 120, 30), "Rank 1 Trading Port"))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
			buildConst = true;
			canBuild = false;
		}
		
		if(GUI.Button (new Rect(10, 110, 120, 30), "Back"))
		{
			showHappy= false;
			buttonReady = true;
		}

						////////////////// END GROUP ///////////////
						GUI.EndGroup();
					}/////////////END SHOW Happy///////////////////////
					
					/////////// CONSTRUCTION IN PROGRESS ///////////////
			if(buildHere || buildThere)
			{
				// The progress box is drawn while either countdown runs. Its x is Screen.width -
				// size.x - 15 and its width is size.x + 30; with the defaults on a 1920 px screen
				// that is x 1755, y 120, 180 by 45.
				GUI.BeginGroup(new Rect(Screen.width-size.x -15,pos.y + 110,size.x + 30,size.y + 15));
				GUI.Box(new Rect(0,0,size.x + 30,size.y + 15),"Constructing Building");
				// Both bars share one rect. The full texture is drawn second, over the empty one,
				// with its width scaled by myTimer / 60, so the filled part shrinks as the timer
				// runs down; at 36 seconds it is 90 px wide.
				GUI.DrawTexture(new Rect(pos.x,pos.y + 10,size.x ,size.y),constBarEmpty);//EMPTY BAR
				GUI.DrawTexture(new Rect(pos.x,pos.y + 10,size.x * (myTimer/60),size.y),constBarFull);//FULL BAR
				GUI.EndGroup();
				}/////////////END CONSTRUCTING BUILDING /////////////	
}/////////////END GUI///////////////////


/// <summary>
/// Awake sets these rotations when the object loads, before Start.
/// </summary>
public void Awake()
		{
			// Runs before any build can place objects, so the stages and the finished building
			// always use the 90 degree Y rotation. These values overwrite whatever the inspector
			// held for rotation1 and rotation2.
			rotation1.eulerAngles = new Vector3 (0, 90,0);////ROTATION 90 DEGREE EULER /////////
			rotation2.eulerAngles = new Vector3 (0,0,0);///////ROTATION 0 DEGREE EULER///////////						
		}

}/////////////END CLASS/////////////

////////////////  END CONSTRUCTION TIMER SCRIPT //////////
