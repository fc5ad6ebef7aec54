/*
 * Runs a build menu and timed construction for one lot. A mouse click on the object opens a
 * centred main menu drawn with Unity's immediate-mode GUI, and its entries lead to category
 * submenus. Picking a building loads its prefab with Resources.Load and raises a one-shot request
 * flag. On the next frame Update consumes that flag and counts myTimer down, which starts at 60 by
 * default. As the timer crosses 48, 36, 24 and 12, Update moves five pre-placed stage objects in
 * turn onto position1. At 1 it spawns the finished prefab, or a terrain-and-building pair, and
 * OnGUI draws a shrinking progress bar while either phase is active. OnGUI and Update share state
 * only through the public flags, timer and prefab fields, and Awake sets the two rotations before
 * either runs.
 */
using UnityEngine;

[System.Serializable]
public class BuildinForestOut270 : MonoBehaviour {

    /// <summary>
    /// Shows the main menu; set by a click, and cleared by its X button, by any submenu choice, and
    /// by Update while canBuild is false.
    /// </summary>
    public bool buttonReady = false;
    /// <summary>
    /// The next five flags each show one category submenu, and at most one of them is raised per
    /// button press.
    /// </summary>
    public bool showHomes = false;
    public bool showHarvest = false;
    public bool showProcess = false;
    public bool showDefense = false;
    public bool showHappy = false;
    /// <summary>
    /// Once a build is picked this becomes false, and nothing in this class sets it back to true;
    /// while false, Update clears every menu flag each frame.
    /// </summary>
    public bool canBuild = true;

    /// <summary>
    /// True while a single-prefab build is counting down; OnGUI also reads it to decide whether to
    /// draw the progress bar.
    /// </summary>
    public bool buildHere = false;
    /// <summary>
    /// One-shot request from OnGUI; Update resets it as soon as it is read, so the start-up block
    /// runs once per request.
    /// </summary>
    public bool buildConst = false;
    /// <summary>
    /// The same kind of one-shot request, but for builds that spawn a terrain piece plus a
    /// building.
    /// </summary>
    public bool buildTer = false;
    /// <summary>
    /// Counterpart of buildHere for terrain builds, driven by the same myTimer.
    /// </summary>
    public bool buildThere = false;
    public bool isBuilt = false;
    /// <summary>
    /// nowBuilding and notBuilding are always set together as opposites: raised and lowered when a
    /// request starts, and swapped back at the finish.
    /// </summary>
    public bool nowBuilding = false;
    public bool notBuilding = true;

    /// <summary>
    /// The five construction stages are existing scene objects that are only moved, never created
    /// or destroyed; each stays on position1 until the next one replaces it.
    /// </summary>
    public GameObject construction1;
    public GameObject construction2;
    public GameObject construction3;
    public GameObject construction4;
    public GameObject construction5;
	
    /// <summary>
    /// Prefab chosen by the last menu click; the "as GameObject" cast yields null if the loaded
    /// asset is missing or of another type.
    /// </summary>
    public GameObject building;

    /// <summary>
    /// Holds the instance spawned when a single-prefab build finishes; a later build overwrites the
    /// reference without touching the old object.
    /// </summary>
    public GameObject buildNow;
    private GameObject constDef1;
    private GameObject constDef2;
    private GameObject constDef3;
    private GameObject constDef4;
    private GameObject constDef5;

    /// <summary>
    /// Prefab pair for terrain builds, set together by the Pasture and Quarry buttons.
    /// </summary>
    public GameObject bTerrain;
    public GameObject tBuilding;

    /// <summary>
    /// Receive the spawned terrain and building instances; both are replaced, not added to, on each
    /// terrain build.
    /// </summary>
    public GameObject terrainStill;
    public GameObject terrainBuild;

    /// <summary>
    /// pos offsets the bar inside its GUI group, and size is the bar's full width and height in
    /// pixels.
    /// </summary>
    public Vector2 pos = new Vector2(20, 10);
    public Vector2 size = new Vector2(150, 30);

    public Texture2D constBarEmpty;
    public Texture2D constBarFull;
    public object dConst1;

    public GameObject baseLot;
    /// <summary>
    /// Seconds left in the countdown, shared by both build phases and by the bar width; nothing
    /// here resets it after a build.
    /// </summary>
    public float myTimer = 60.0f;
    /// <summary>
    /// World spot where each stage appears and where the finished prefab is spawned.
    /// </summary>
    public Vector3 position1;
    /// <summary>
    /// Replaced in Awake by a 270-degree turn about Y, and used for the stages and the finished
    /// buildings.
    /// </summary>
    public Quaternion rotation1 = Quaternion.identity;

	/// <summary>
	/// Parking transform that each stage is moved to once the next stage, or the final prefab,
	/// takes its place.
	/// </summary>
	public Vector3 constPos;
	public Quaternion constRot;

    /// <summary>
    /// Set to no rotation in Awake; used only for the terrain piece of a terrain build.
    /// </summary>
    public Quaternion rotation2 = Quaternion.identity;
    /// <summary>
    /// Unity calls this when the object's collider is clicked; it only raises the flag, and OnGUI
    /// draws the menu from it.
    /// </summary>
    public void OnMouseDown ()
    {
        buttonReady = true;
    }
    // Update is called once per frame
    public void Update()
    {
        // The empty branch means menus are left alone while building is allowed; otherwise every
        // menu is forced shut, which closes them the frame after a choice is made.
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
		
		// Starts a single-prefab build: it resets the request, puts stage 1 on the lot and
		// switches the timed phase on.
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
			
			// The value before this frame's decrement, so each threshold test below fires only on
			// the frame the timer crosses it.
			float lastTimer = myTimer;
			// The timer stops at zero or below, so myTimer never keeps falling once it has reached
			// 0.
			if (myTimer <= 0)
				{
				}
			else
				{
				myTimer -= Time.deltaTime;
				}
			
			// Each stage swap runs once, on the frame where the timer passes its mark.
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
			
			// The finish runs on the frame the timer passes 1 rather than near 0. This is because the block
			// below ends the build once the timer reaches 1, so the final stretch is never timed.
			if (lastTimer > 1 && myTimer <= 1)
			{
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;				
				
				// Spawns the chosen prefab where the stages stood, using rotation1 (Y 270 after
				// Awake); the cast assumes Instantiate returns a GameObject for a GameObject
				// prefab.
				buildNow = (GameObject)Instantiate(building, position1, rotation1);
				isBuilt = true;	
				nowBuilding = false;
				notBuilding = true;
			}								
			
			// Ends this build phase once the timer is at or below 1, after the finish has run.
			if (myTimer <= 1)
			buildHere = false;			
		}

        // Terrain counterpart of the request block above: it uses the same stage 1 placement and
        // timer, but switches buildThere on instead.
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

        // Follows the same crossing timeline as the single-prefab phase; only the finishing step
        // differs.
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
                // The terrain piece uses rotation2 (no rotation) while its building uses
                // rotation1, so the two are spawned on the same spot with different facings.
                terrainStill = (GameObject)Instantiate(bTerrain, position1, rotation2);
                terrainBuild = (GameObject)Instantiate(tBuilding, position1, rotation1);
                construction5.transform.position = constPos;
                construction5.transform.rotation = constRot;
                isBuilt = true;
                nowBuilding = false;
                notBuilding = true;
            }

            if (myTimer <= 1)
                buildThere = false;
        }

        // Clears both phase flags whichever branch ran, so once the timer is at or below 1 neither
        // phase runs and the progress bar is hidden.
        if (myTimer <= 1)
        {
            buildHere = false;
            buildThere = false;
        }
    }

    //  Use OnGui to make the button appear on-screen.
    public void OnGUI()
    {
        // Centres the group using integer division; on a 1024x768 screen, x = (1024-150)/2 = 437
        // and y = (768-310)/2 = 229.
        if (buttonReady)
        {

            //  Make a big button.
            var width = 150;
		var height = 310;
		var screenWidth = Screen.width;
		var screenHeight = Screen.height;
		var x = (screenWidth - width) / 2;
 		var y = (screenHeight - height) / 2;
			
		// Rects inside the group are relative to its top-left corner, so buttons keep their layout
		// wherever the group is centred.
		GUI.BeginGroup (new Rect (x, y, width, height));

    		GUI.Box (new Rect(0, 0, width, height), "Build Something!");
    		
        	if (GUI.Button(new Rect(125, 10, 20, 20), "X")){
        		buttonReady = false;
		}
				
        	// Choosing a build only stores the prefab and raises the request; Update places the
        	// stages on its next run.
        	if (GUI.Button(new Rect(10, 30, 120, 30), "Build Exclusive")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Logging Camp") as GameObject;
                buildConst = true;
                canBuild = false;
        		
        	}
        	
        	if (GUI.Button(new Rect(10, 70, 120, 30), "Build Linked")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp") as GameObject;
                buildConst = true;
                canBuild = false;
        		
        	}
        	
        	// Each category button swaps the main menu for its submenu, and the submenu's Back
        	// button swaps them back.
        	if (GUI.Button(new Rect(10, 110, 120, 30), "Linked Housing")){

        		showHomes = true;
				buttonReady = false;
        		
        	}
        	
        	if (GUI.Button(new Rect(10, 150, 120, 30), "Linked Harvesting")){
        		
        		showHarvest = true;
				buttonReady = false;
        		
        	}
        	
        	if (GUI.Button(new Rect(10, 190, 120, 30), "Linked Processing")){
        		
        		showProcess = true;
				buttonReady = false;
        		
        	}
			
        	if (GUI.Button(new Rect(10, 230, 120, 30), "Linked Defense")){
        		
        		showDefense = true;
				buttonReady = false;
        		
        	}
        	
        	if (GUI.Button(new Rect(10, 270, 120, 30), "Linked Happiness")){
        		
        		showHappy = true;
				buttonReady = false;
        		
        	}
        	
		GUI.EndGroup ();					
		}
		
		// Rows are 40 pixels apart from y 30, so nine entries plus Back at 390 need the 430-pixel
		// height.
		if (showHomes)
		{
			//  Make a big button.
				var width2 = 150;
		var height2 = 430;
		var screenWidth2 = Screen.width;
		var screenHeight2 = Screen.height;
		var x2 = (screenWidth2 - width2) / 2;
 		var y2 = (screenHeight2 - height2) / 2;
			
		GUI.BeginGroup (new Rect (x2, y2, width2, height2));

    		GUI.Box (new Rect(0, 0, width2, height2), "Linked Housing");
    		
        	if (GUI.Button(new Rect(125, 10, 20, 20), "X")){
        		showHomes = false;
		}
			
        	if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Cottage")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage") as GameObject;
                buildConst = true;
                canBuild = false;
        		
        	}
        	
        	if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 5 Cottage")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage") as GameObject;
                buildConst = true;
                canBuild = false;
        		
        	}
        	
        	if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 House")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House") as GameObject;
                buildConst = true;
                canBuild = false;
        		
        	}
			
        	if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 5 House")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House") as GameObject;
                buildConst = true;
                canBuild = false;
        		
        	}
			
			if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 7 House")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House") as GameObject;
                buildConst = true;
                canBuild = false;
				
        	}
			
			if (GUI.Button(new Rect(10, 230, 120, 30), "R1 Apartment Bldg")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.") as GameObject;
                buildConst = true;
                canBuild = false;
				
        	}
			
			if (GUI.Button(new Rect(10, 270, 120, 30), "R5 Apartment Bldg")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.") as GameObject;
                buildConst = true;
                canBuild = false;
				
        	}
			
			if (GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Tenement")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement") as GameObject;
                buildConst = true;
                canBuild = false;
				
        	}
			
			if (GUI.Button(new Rect(10, 350, 120, 30), "Rank 3 Tenement")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement") as GameObject;
                buildConst = true;
                canBuild = false;
				
        	}			
        	        	
        	// Returns to the main menu without changing canBuild or any chosen prefab.
        	if (GUI.Button(new Rect(10, 390, 120, 30), "Back")){
        	
        		showHomes = false;
				buttonReady = true;
        		
        	}
        	
		GUI.EndGroup ();			
			
		}
		
		// Mixes both build paths: the first three entries use the single-prefab request, and the
		// last two use the terrain request.
		if (showHarvest)
		{
			//  Make a big button.
				var width3 = 150;
		var height3 = 270;
		var screenWidth3 = Screen.width;
		var screenHeight3 = Screen.height;
		var x3 = (screenWidth3 - width3) / 2;
 		var y3 = (screenHeight3 - height3) / 2;
			
		GUI.BeginGroup (new Rect (x3, y3, width3, height3));

    		GUI.Box (new Rect(0, 0, width3, height3), "Linked Rank 1");
    		
        	if (GUI.Button(new Rect(125, 10, 20, 20), "X")){
        		showHarvest = false;
		}
			
        	if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Farm")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm") as GameObject;
                buildConst = true;
                canBuild = false;
        		
        	}
        	
        	if (GUI.Button(new Rect(10, 70, 120, 30), "R1 Fishing Pier")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier") as GameObject;
                buildConst = true;
                canBuild = false;
        		
        	}
        	
        	if (GUI.Button(new Rect(10, 110, 120, 30), "R5 Hunting Camp")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp") as GameObject;
                buildConst = true;
                canBuild = false;
        		
        	}
			
        	// Sets tBuilding and bTerrain instead of building, so the result comes from the
        	// terrain branch of Update.
        	if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Pasture")){
        		
        		tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture") as GameObject;
                bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass") as GameObject;
                buildTer = true;
                canBuild = false;
        		
        	}
			
			if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Quarry")){
        		
        		tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry") as GameObject;
                bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain") as GameObject;
                buildTer = true;
                canBuild = false;

			}
			
			if (GUI.Button(new Rect(10, 230, 120, 30), "Back")){
			
        		showHarvest = false;
				buttonReady = true;
				
			}

		GUI.EndGroup ();	
			
		}

		// Eleven entries from y 30 to 430 plus Back at 470 give the 510-pixel height.
		if (showProcess)
		{
			//  Make a big button.
				var width4 = 150;
		var height4 = 510;
		var screenWidth4 = Screen.width;
		var screenHeight4 = Screen.height;
		var x4 = (screenWidth4 - width4) / 2;
 		var y4 = (screenHeight4 - height4) / 2;
			
		GUI.BeginGroup (new Rect (x4, y4, width4, height4));

    		GUI.Box (new Rect(0, 0, width4, height4), "Linked Rank 1");
    		
        	if (GUI.Button(new Rect(125, 10, 20, 20), "X")){
        		showProcess = false;
		}
			
        	if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Bakery")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery") as GameObject;
                buildConst = true;
                canBuild = false;
        		
        	}
        	
        	if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 5 Bank")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank") as GameObject;
                buildConst = true;
                canBuild = false;
        		
        	}
        	
        	if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 5 Brickmaker")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker") as GameObject;
                buildConst = true;
                canBuild = false;
        		
        	}
			
        	if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 5 Butcher Shop")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop") as GameObject;
                buildConst = true;
                canBuild = false;
        		
        	}
			
			if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Grocer")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer") as GameObject;
                buildConst = true;
                canBuild = false;

			}
			
			if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Jewelcutter")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter") as GameObject;
                buildConst = true;
                canBuild = false;

			}
			
			if (GUI.Button(new Rect(10, 270, 120, 30), "Rank 1 Kennel")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel") as GameObject;
                buildConst = true;
                canBuild = false;

			}
			
			if (GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Stable")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables") as GameObject;
                buildConst = true;
                canBuild = false;

			}

			if (GUI.Button(new Rect(10, 350, 120, 30), "Rank 1 Tackhouse")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse") as GameObject;
                buildConst = true;
                canBuild = false;

			}
			
			if (GUI.Button(new Rect(10, 390, 120, 30), "Rank 1 Fishery")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery") as GameObject;
                buildConst = true;
                canBuild = false;

			}
			
			if (GUI.Button(new Rect(10, 430, 120, 30), "Rank 1 Weaponsmith")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith") as GameObject;
                buildConst = true;
                canBuild = false;

			}
			
			if (GUI.Button(new Rect(10, 470, 120, 30), "Back")){
			
        		showProcess = false;
				buttonReady = true;
				
			}
			
		GUI.EndGroup ();			
			
		}
		
		// Same centred layout as the other submenus, with six entries plus Back.
		if (showDefense)
		{
			//  Make a big button.
				var width5 = 150;
		var height5 = 310;
		var screenWidth5 = Screen.width;
		var screenHeight5 = Screen.height;
		var x5 = (screenWidth5 - width5) / 2;
 		var y5 = (screenHeight5 - height5) / 2;
			
		GUI.BeginGroup (new Rect (x5, y5, width5, height5));

    		GUI.Box (new Rect(0, 0, width5, height5), "Linked Rank 1 Defensive");
    		
        	if (GUI.Button(new Rect(125, 10, 20, 20), "X")){
        		showDefense = false;
		}
			
        	if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Roadblock")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock") as GameObject;
                buildConst = true;
                canBuild = false;
        		
        	}
        	
        	if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 10 Roadblock")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock") as GameObject;
                buildConst = true;
                canBuild = false;
        		
        	}
        	
        	if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Floating Docks")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks") as GameObject;
                buildConst = true;
                canBuild = false;
        		
        	}
			
        	if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Lighthouse")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse") as GameObject;
                buildConst = true;
                canBuild = false;
        		
        	}
			
			if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Training Grounds")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds") as GameObject;
                buildConst = true;
                canBuild = false;

			}
			
			if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Watchtower")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower") as GameObject;
                buildConst = true;
                canBuild = false;

			}
						
			if (GUI.Button(new Rect(10, 270, 120, 30), "Back")){
			
        		showDefense = false;
				buttonReady = true;
				
			}
			
		GUI.EndGroup ();					
			
		}
		
		// The shortest submenu: two entries and Back at y 110 fit within the 150-pixel height.
		if (showHappy)
		{
			//  Make a big button.
				var width6 = 150;
		var height6 = 150;
		var screenWidth6 = Screen.width;
		var screenHeight6 = Screen.height;
		var x6 = (screenWidth6 - width6) / 2;
 		var y6 = (screenHeight6 - height6) / 2;
			
		GUI.BeginGroup (new Rect (x6, y6, width6, height6));

    		GUI.Box (new Rect(0, 0, width6, height6), "Linked Rank 1 Happiness");
    		
        	if (GUI.Button(new Rect(125, 10, 20, 20), "X")){
        		showHappy = false;
		}
			
        	if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Chapel")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel") as GameObject;
                buildConst = true;
                canBuild = false;
        		
        	}
        	
        	if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Trading Port")){
        		
        		building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port") as GameObject;
                buildConst = true;
                canBuild = false;
        		
        	}
			
        	if (GUI.Button(new Rect(10, 110, 120, 30), "Back")){
     
        		showHappy = false;
				buttonReady = true;
        		
        	}
			
		GUI.EndGroup ();					
			
		}
		
		// The bar sits at the screen's right edge, positioned from Screen.width and the configured
		// size rather than from the menu layout.
		if(buildHere || buildThere)
		{
			GUI.BeginGroup (new Rect (Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
			GUI.Box (new Rect (0,0, size.x + 30, size.y + 15), "Constructing Building");
			// The empty texture is drawn at full width first, so the full texture drawn next
			// covers only the part that is left.
			GUI.DrawTexture (new Rect (pos.x,pos.y + 10,size.x,size.y), constBarEmpty);
			// The width scales with the time remaining over a fixed 60; with size.x 150, myTimer
			// 30 gives 75 pixels, so the bar shrinks as construction proceeds.
			GUI.DrawTexture (new Rect (pos.x,pos.y + 10, size.x * (myTimer/60),size.y), constBarFull);
			GUI.EndGroup();
		}				
    }
	/// <summary>
	/// Awake sets rotation1 and rotation2 when the object loads, before any building spawns.
	/// </summary>
	public void Awake(){
	
	// Setting eulerAngles writes the whole quaternion field; because Awake runs before Update and
	// OnGUI, every placement sees these rotations.
	rotation1.eulerAngles = new Vector3(0,270,0);
	rotation2.eulerAngles = new Vector3(0,0,0);

	}		
}
