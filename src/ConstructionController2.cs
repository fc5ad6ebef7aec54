/*
 * Lets a player pick a structure for a plot, then plays a timed construction sequence before
 * placing it. A mouse click sets buttonReady, and OnGUI then draws the main menu or one of five
 * category submenus. Choosing an entry loads a prefab through Resources.Load and raises
 * buildConst, or buildTer for the two terrain plots. Update turns that request into buildHere or
 * buildThere, counts myTimer down from 60, swaps five stage models onto position1 at fixed marks,
 * and finally instantiates the finished prefab. OnGUI and Update share state only through the
 * public flags and myTimer, which also drives the progress bar.
 */
using UnityEngine;
using System;

[Serializable]
public class ConstructionController2 : MonoBehaviour
{

	/// <summary>
	/// Set by a click on this object, and while true OnGUI draws the main build menu. Opening a
	/// submenu clears it, and a submenu's Back button sets it again.
	/// </summary>
	public bool buttonReady;
	/// <summary>
	/// Each show flag opens one category submenu in OnGUI. Choosing a category from the main menu
	/// sets one flag and clears buttonReady, so the menu buttons raise only one menu at a time.
	/// </summary>
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess;
	public bool showDefense;
	public bool showHappy;

	/// <summary>
	/// Every build choice clears this. While it is false, Update clears buttonReady and all five
	/// show flags each frame, and that is what closes the menu after a choice, since the build
	/// buttons do not close it themselves.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// buildConst and buildTer are one-frame requests from OnGUI. Update consumes them on the next
	/// frame and turns them into buildHere or buildThere, which stay true for the whole countdown.
	/// </summary>
	public bool buildHere;
	public bool buildConst;
	public bool buildTer;
	public bool buildThere;
	public bool isBuilt;
	/// <summary>
	/// nowBuilding and notBuilding are always assigned together as opposites: true and false when a
	/// build starts, false and true when the finished object is created.
	/// </summary>
	public bool nowBuilding = false;
	public bool notBuilding = true;
	
	/// <summary>
	/// The five stage models are shown in turn on the plot. A stage is moved to position1 and
	/// rotation1 when it starts, and to constPos and constRot when the next one replaces it.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	/// <summary>
	/// Prefab chosen from a menu for the standard path. Its instance is stored in buildNow when the
	/// countdown passes the 1 second mark.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	

	GameObject constDef1;
	GameObject constDef2;
	GameObject constDef3;
	GameObject constDef4;
	GameObject constDef5;
	/// <summary>
	/// bTerrain and tBuilding are the two prefabs used by the terrain path, and terrainStill and
	/// terrainBuild receive their instances.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;
	
	/// <summary>
	/// pos and size lay out the progress bar inside its box: the bar sits at pos.x, pos.y + 10, and
	/// its full width is size.x.
	/// </summary>
	public Vector2 pos = new Vector2( 20 , 10 );
	public Vector2 size = new Vector2(150 , 30);
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;

	public object dConst1;

	public GameObject baseLot;

	/// <summary>
	/// Countdown in seconds shared by both build paths. The stage marks and the progress bar both
	/// assume it starts at 60.
	/// </summary>
	public float myTimer = 60f;
	
	/// <summary>
	/// Placement on the plot for stage models and finished prefabs, while constPos and constRot are
	/// where finished stages are moved out of the way.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1 = Quaternion.identity;
	public Vector3 constPos;
	public Quaternion constRot;
	public Quaternion rotation2 = Quaternion.identity;

    /// <summary>
    /// Unity calls this only for objects with a collider. It just raises the flag, and OnGUI does
    /// the drawing.
    /// </summary>
    public void OnMouseDown()
    {
        buttonReady = true;
    }

    public void Update()
    {

    	// The true branch is empty, so only the false branch acts, closing every menu once a build
    	// has been chosen.
    	if(canBuild) {

    	}

    	else{
    		buttonReady = false;
    		showHomes = false;
    		showHarvest = false;
    		showProcess = false;
    		showDefense = false;
    		showHappy = false;
    	}

    	// Runs once per request, because buildConst is cleared here, so the first stage is placed
    	// on the frame after the choice.
    	if(buildConst) {
    		canBuild = false;
			buildConst = false;
			
			// The first stage appears at once, while the later stages wait for myTimer to cross
			// their marks below.
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			
			
    		buildHere = true;
    		nowBuilding = true;
    		notBuilding = false;
    		
    		
    	}

    	if (buildHere) {
    		
			// Example: at 60 frames per second deltaTime is about 0.0167, so going from 60 to 48
			// takes about 12 seconds. Each stage therefore shows for about 12 seconds, and the
			// last one, from 12 down to 1, for about 11.
			float prevTimer = myTimer;
			// The guard stops the countdown from going further once it reaches zero.
			if(myTimer > 0) {
			myTimer = myTimer - Time.deltaTime;
			}

			// Each stage fires once, on the frame myTimer crosses its mark (48, 36, 24, 12, then
			// 1), going from above the mark to at or below it.
			if(prevTimer > 48 && myTimer <= 48) {
			// The new stage is placed before the old one is moved, and both happen in the same
			// frame, so the plot never shows neither stage.
			construction2.transform.position = position1;
			construction2.transform.rotation = rotation1;
		
			construction1.transform.position = constPos;
			construction1.transform.rotation = constRot;
				
			}

			if(prevTimer > 36 && myTimer <= 36) {
			construction3.transform.position = position1;
			construction3.transform.rotation = rotation1;

			construction2.transform.position = constPos;
			construction2.transform.rotation = constRot;
		
			}

			if(prevTimer > 24 && myTimer <= 24) {
			construction4.transform.position = position1;
			construction4.transform.rotation = rotation1;

			construction3.transform.position = constPos;
			construction3.transform.rotation = constRot;
		
			}
			
			if(prevTimer > 12 && myTimer <= 12) {
			construction5.transform.position = position1;
			construction5.transform.rotation = rotation1;
			
			construction4.transform.position = constPos;
			construction4.transform.rotation = constRot;

			}
			// Completion step: the last stage leaves the plot and the chosen prefab is
			// instantiated on the plot with rotation1.
			if(prevTimer > 1 && myTimer <= 1) {
			
			construction5.transform.position = constPos;
			construction5.transform.rotation = constRot;
			

			
			buildNow = (GameObject) Instantiate(building, position1, rotation1);
			isBuilt = true;
			nowBuilding = false;
    		notBuilding = true;
			}

			// Ends the standard path once the timer is at or below 1, which also hides the
			// progress bar in OnGUI. Until then buildHere keeps this block running every frame.
			if(myTimer <= 1) {
			buildHere = false;
			}
	
}
    	
    					// BUILDING TERRAIN
    	
    	
    	
    if(buildTer) {
    	
    		// Same setup as the buildConst block, but it raises buildThere so the terrain branch
    		// below runs the countdown.
    		canBuild = false;
			buildTer = false;
			
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			
			
    		buildThere = true;
    		nowBuilding = true;
    		notBuilding = false;
    		
    		}
    		
    		if (buildThere) {
			
			// Uses the same marks and stage swaps as the standard path, and only the completion
			// step differs.
			float prevTimer = myTimer;
			if(myTimer > 0) {
			myTimer = myTimer - Time.deltaTime;
			}

			if(prevTimer > 48 && myTimer <= 48) {
			construction2.transform.position = position1;
			construction2.transform.rotation = rotation1;
		
			construction1.transform.position = constPos;
			construction1.transform.rotation = constRot;
				
			}

			if(prevTimer > 36 && myTimer <= 36) {
			construction3.transform.position = position1;
			construction3.transform.rotation = rotation1;

			construction2.transform.position = constPos;
			construction2.transform.rotation = constRot;
		
			}

			if(prevTimer > 24 && myTimer <= 24) {
			construction4.transform.position = position1;
			construction4.transform.rotation = rotation1;

			construction3.transform.position = constPos;
			construction3.transform.rotation = constRot;
		
			}
			
			if(prevTimer > 12 && myTimer <= 12) {
			construction5.transform.position = position1;
			construction5.transform.rotation = rotation1;
			
			construction4.transform.position = constPos;
			construction4.transform.rotation = constRot;

			}
			if(prevTimer > 1 && myTimer <= 1) {
			
			// Terrain uses rotation2 while the building uses rotation1, so the two can face
			// differently on the same plot. Awake gives them a 90 degree yaw and a 0 degree yaw.
			terrainStill = (GameObject) Instantiate(bTerrain, position1, rotation2);
			// Both instances are created at position1 on the same frame, so the terrain and the
			// structure appear together.
			terrainBuild = (GameObject) Instantiate(tBuilding, position1, rotation1);
	    	construction5.transform.position = constPos;
			construction5.transform.rotation = constRot;
			
			isBuilt = true;
			nowBuilding = false;
    		notBuilding = true;
			}

			// Ends the terrain path at the same threshold as buildHere, which also hides the
			// shared progress bar unless buildHere is still set.
			if(myTimer <= 1) {
			buildThere = false;
			}
	
}
    	
    }
    
   
    public void OnGUI()
    {
        // Make a group on the center of the screen
        if ( buttonReady )
        {
        	// Centers the 150 by 310 main menu using integer division. On a 1920 by 1080 screen it
        	// starts at x = 885, y = 385.
        	int widthC = 150;
        	int heightC = 310;
        	int screenWidthC = Screen.width;
        	int screenHeightC = Screen.height;
        	int xPosC = (screenWidthC - widthC) / 2;
        	int yPosC = (screenHeightC - heightC) / 2;
        	
	        GUI.BeginGroup(new Rect(xPosC, yPosC, widthC, heightC));
	        GUI.Box(new Rect(0, 0, widthC, heightC), "Build Something!");
	       
	        // The close button spans x 125 to 145 in the 150-wide group. It hides the menu without
	        // touching canBuild.
	        if(GUI.Button(new Rect(125, 10, 20, 20) , "X")) {
	        buttonReady = false;
	        }
	        
	        
	        // Build buttons do not clear buttonReady; setting canBuild to false makes the next
	        // Update close the menu.
	        if(GUI.Button(new Rect(10, 30, 120, 30), "Build Exclusive")) {
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Cargo Terminal");
	        buildConst = true;
	        canBuild = false;
	        }
	        
			// Rows step down by 40 pixels, each 30 high with a 10 pixel gap, so row i starts at 30
			// + 40 * i.
			if(GUI.Button(new Rect(10, (30+40*1), 120, 30), "Build Linked")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
	        	buildConst = true;
	        	canBuild = false;
	        }
	        
	        // Category buttons swap the main menu for a submenu on the next OnGUI pass.
	        if(GUI.Button(new Rect(10, (30+40*2), 120, 30), "Linked Housing")) {
		        showHomes = true;
				buttonReady = false;
	        }
	        
	        if(GUI.Button(new Rect(10, (30+40*3), 120, 30), "Linked Harvesting")) {
		        showHarvest = true;
				buttonReady = false;
	        }
	        
	        if(GUI.Button(new Rect(10, (30+40*4), 120, 30), "Linked Processing")) {
		        showProcess = true;
				buttonReady = false;
	        }
	        
	        if(GUI.Button(new Rect(10, (30+40*5), 120, 30), "Linked Defense")) {
		        showDefense = true;
				buttonReady = false;
	        }
	        
	        if(GUI.Button(new Rect(10, (30+40*6), 120, 30), "Linked Happiness")) {
		        showHappy = true;
				buttonReady = false;
	        }
	        
	        
	        GUI.EndGroup(); }
        	
	        
	        // Submenu heights follow 30 + 40 * n for n buttons including Back. The 10 buttons here
	        // give 430, the 12 processing buttons give 510, and the 3 happiness buttons give 150.
	        int widthH = 150;
        		int heightH = 430;
        		int screenWidthH = Screen.width;
        		int screenHeightH = Screen.height;
        		int xPosH = (screenWidthH - widthH) / 2;
        		int yPosH = (screenHeightH - heightH) / 2;
        		
        		if(showHomes) {
				// Dialog controls
				GUI.BeginGroup(new Rect(xPosH, yPosH, widthH, heightH));
				GUI.Box(new Rect(0, 0, widthH, heightH), "Linked Housing"); 
				if(GUI.Button(new Rect(125, 10, 20, 20) , "X")) {
				showHomes = false;
				}
				
				if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Cottage")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
				buildConst = true;
				canBuild = false;
				} 
				if(GUI.Button(new Rect(10, (30+40*1), 120, 30), "Rank 5 Cottage")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
				buildConst = true;
				canBuild = false;
				}
				
				if(GUI.Button(new Rect(10, (30+40*2), 120, 30), "Rank 1 House")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
				buildConst = true;
				canBuild = false;
				}
				if(GUI.Button(new Rect(10, (30+40*3), 120, 30), "Rank 5 House")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
				buildConst = true;
				canBuild = false;
				}
				if(GUI.Button(new Rect(10, (30+40*4), 120, 30), "Rank 7 House")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
				buildConst = true;
				canBuild = false;
				}
				if(GUI.Button(new Rect(10, (30+40*5), 120, 30), "R1 Apartment Bldg")) {
				// The asset name ends with a period, so the path passed to Resources.Load ends
				// with one too.
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
				}
				if(GUI.Button(new Rect(10, (30+40*6), 120, 30), "R5 Apartment Bldg")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
				}
				if(GUI.Button(new Rect(10, (30+40*7), 120, 30), "Rank 1 Tenement")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
				buildConst = true;
				canBuild = false;
				}
				if(GUI.Button(new Rect(10, (30+40*8), 120, 30), "Rank 3 Tenement")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
				buildConst = true;
				canBuild = false;
				}
				// Back returns to the main menu by setting buttonReady, while the X button only
				// closes this submenu.
				if(GUI.Button(new Rect(10, (30+40*9), 120, 30), "Back")) {
				showHomes = false;
				buttonReady = true;
				}
				
				GUI.EndGroup();
				}
				
				int widthHa = 150;
        		int heightHa = 310;
        		int screenWidthHa = Screen.width;
        		int screenHeightHa = Screen.height;
        		int xPosHa = (screenWidthHa - widthHa) / 2;
        		int yPosHa = (screenHeightHa - heightHa) / 2;
        		
        		if(showHarvest) {
				// Dialog controls
				GUI.BeginGroup(new Rect(xPosHa, yPosHa, widthHa, heightHa));
				GUI.Box(new Rect(0, 0, widthHa, heightHa), "Linked Rank 1"); 
				if(GUI.Button(new Rect(125, 10, 20, 20) , "X")) {
				showHarvest = false;
				}
				
				if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Farm")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
					buildConst = true;
					canBuild = false;
				}
				if(GUI.Button(new Rect(10, (30+40*1), 120, 30), "R1 Fishing Pier")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
					buildConst = true;
					canBuild = false;
				}
				
				if(GUI.Button(new Rect(10, (30+40*2), 120, 30), "R1 Hunting Camp")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
					buildConst = true;
					canBuild = false;
				}
				
				if(GUI.Button(new Rect(10, (30+40*3), 120, 30), "R5 Hunting Camp")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
					buildConst = true;
					canBuild = false;
				}
				
				if(GUI.Button(new Rect(10, (30+40*4), 120, 30), "Rank 1 Pasture")) {
					// Pasture and Quarry are the only choices that load two prefabs and take the
					// terrain path through buildTer instead of buildConst.
					tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
					bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
			
					buildTer = true;
					canBuild = false;
				}
				
				if(GUI.Button(new Rect(10, (30+40*5), 120, 30), "Rank 1 Quarry")) {
					tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
					bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
					
					buildTer = true;
					canBuild = false;
				}
				if(GUI.Button(new Rect(10, (30+40*6), 120, 30), "Back")) {
				showHarvest = false;
				buttonReady = true;
				}
				
				GUI.EndGroup();
				}
				
				int widthP = 150;
        		int heightP = 510;
        		int screenWidthP = Screen.width;
        		int screenHeightP = Screen.height;
        		int xPosP = (screenWidthP - widthP) / 2;
        		int yPosP = (screenHeightP - heightP) / 2;
        		
        		// Same pattern as the housing menu: each option sets building and buildConst, and
        		// canBuild = false closes the submenu on the next Update.
        		if(showProcess) {
				// Dialog controls
				GUI.BeginGroup(new Rect(xPosP, yPosP, widthP, heightP));
				GUI.Box(new Rect(0, 0, widthP, heightP), "Linked Rank 1"); 
				if(GUI.Button(new Rect(125, 10, 20, 20) , "X")) {
				showProcess = false;
				}
				
				if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Bakery")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
					buildConst = true;
					canBuild = false;
				}
				if(GUI.Button(new Rect(10, (30+40*1), 120, 30), "Rank 1 Bank")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
					buildConst = true;
					canBuild = false;
				}
				
				if(GUI.Button(new Rect(10, (30+40*2), 120, 30), "Rank 1 Brickmaker")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
					buildConst = true;
					canBuild = false;
				}
				
				if(GUI.Button(new Rect(10, (30+40*3), 120, 30), "Rank 1 Butcher Shop")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
					buildConst = true;
					canBuild = false;
				}
				
				if(GUI.Button(new Rect(10, (30+40*4), 120, 30), "Rank 1 Grocer")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
					buildConst = true;
					canBuild = false;
				}
				
				if(GUI.Button(new Rect(10, (30+40*5), 120, 30), "Rank 1 Jewelcutter")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
					buildConst = true;
					canBuild = false;
				}
				
				if(GUI.Button(new Rect(10, (30+40*6), 120, 30), "Rank 1 Kennel")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
					buildConst = true;
					canBuild = false;
				}
				
				if(GUI.Button(new Rect(10, (30+40*7), 120, 30), "Rank 1 Stable")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
					buildConst = true;
					canBuild = false;
				}
				
				if(GUI.Button(new Rect(10, (30+40*8), 120, 30), "Rank 1 Tackhouse")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
					buildConst = true;
					canBuild = false;
				}
				
				if(GUI.Button(new Rect(10, (30+40*9), 120, 30), "Rank 1 Fishery")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
					buildConst = true;
					canBuild = false;
				}
				
				if(GUI.Button(new Rect(10, (30+40*10), 120, 30), "Rank 1 Weaponsmith")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
					buildConst = true;
					canBuild = false;
				}
				if(GUI.Button(new Rect(10, (30+40*11), 120, 30), "Back")) {
				showProcess = false;
				buttonReady = true;
				}
				
				GUI.EndGroup();
				}
				
				int widthD = 150;
        		int heightD = 310;
        		int screenWidthD = Screen.width;
        		int screenHeightD = Screen.height;
        		int xPosD = (screenWidthD - widthD) / 2;
        		int yPosD = (screenHeightD - heightD) / 2;
        		
        		if(showDefense) {
				// Dialog controls
				GUI.BeginGroup(new Rect(xPosD, yPosD, widthD, heightD));
				GUI.Box(new Rect(0, 0, widthD, heightD), "Linked Rank 1 Defensive"); 
				if(GUI.Button(new Rect(125, 10, 20, 20) , "X")) {
				showDefense = false;
				}
				
				if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Roadblock")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
					buildConst = true;
					canBuild = false;
				}
				if(GUI.Button(new Rect(10, (30+40*1), 120, 30), "Rank 10 Roadblock")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
					buildConst = true;
					canBuild = false;
				}
				
				if(GUI.Button(new Rect(10, (30+40*2), 120, 30), "Rank 1 Floating Docks")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
					buildConst = true;
					canBuild = false;
				}
				
				if(GUI.Button(new Rect(10, (30+40*3), 120, 30), "Rank 1 Lighthouse")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
					buildConst = true;
					canBuild = false;
				}
				
				if(GUI.Button(new Rect(10, (30+40*4), 120, 30), "Rank 1 Training Grounds")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
					buildConst = true;
					canBuild = false;
				}
				
				if(GUI.Button(new Rect(10, (30+40*5), 120, 30), "Rank 1 Watchtower")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
					buildConst = true;
					canBuild = false;
				}
				if(GUI.Button(new Rect(10, (30+40*6), 120, 30), "Back")) {
				showDefense = false;
				buttonReady = true;
				}
				
				GUI.EndGroup();
				}
				
				// This menu computes its layout inside the if, unlike the other submenus, which
				// gives the same centering.
				if(showHappy) {
				
				int widthE = 150;
        		int heightE = 150;
        		int screenWidthE = Screen.width;
        		int screenHeightE = Screen.height;
        		int xPosE = (screenWidthE - widthE) / 2;
        		int yPosE = (screenHeightE - heightE) / 2;
        		
				// Dialog controls
				GUI.BeginGroup(new Rect(xPosE, yPosE, widthE, heightE));
				GUI.Box(new Rect(0, 0, widthE, heightE), "Linked Rank 1 Happiness"); 
				if(GUI.Button(new Rect(125, 10, 20, 20) , "X")) {
				showHappy = false;
				}
				
				if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Chapel")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
					buildConst = true;
					canBuild = false;
				}
				if(GUI.Button(new Rect(10, (30+40*1), 120, 30), "Rank 1 Trading Port")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
					buildConst = true;
					canBuild = false;
				}
				if(GUI.Button(new Rect(10, (30+40*2), 120, 30), "Back")) {
				showHappy = false;
				buttonReady = true;
				}
				
				GUI.EndGroup();
				}
		
		// Drawn for the length of either countdown.
		if(buildHere || buildThere) {
		
			// With size 150 by 30 and pos.y 10, the box is 180 by 45, placed at x = Screen.width -
			// 165, y = 120.
			GUI.BeginGroup(new Rect(Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
			GUI.Box(new Rect (0, 0, size.x + 30, size.y + 15),"Constructing Building");
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
	  		// The full bar shrinks as the timer falls, since its width is size.x * myTimer / 60.
	  		// At myTimer 30 it is 75 of the 150 pixels, and near 1 it is 2.5 pixels just before
	  		// the bar is hidden.
	  		GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * (myTimer/60), size.y), constBarFull);
	  		GUI.EndGroup();
		}
    }
    
    
	/// <summary>
	/// Awake sets rotation1 to a 90 degree yaw and rotation2 to no rotation when the object loads.
	/// </summary>
	public void Awake() {
		// Setting eulerAngles on the field replaces the identity from its initializer in place.
		// Awake runs before any Update, so every build uses these values.
		rotation1.eulerAngles = new Vector3(0f, 90f, 0f);
		rotation2.eulerAngles = new Vector3(0f, 0f, 0f);
	}
    
}
