/*
 * Lets the player click this object to open a centered IMGUI build menu, pick a building, and
 * watch it go up over a timed construction sequence at position1. OnMouseDown opens the main menu,
 * and category buttons swap it for a submenu. Each item button loads prefabs with Resources.Load
 * and raises a one-frame request flag: buildConst for a single building prefab, or buildTer for a
 * building plus a terrain prefab. It also sets canBuild false. On the next frame Update consumes
 * the request and counts myTimer down. It moves five stage objects through position1 and
 * instantiates the finished prefabs near the end. While a sequence runs, OnGUI draws a progress
 * bar from the same myTimer.
 */
using UnityEngine;

public class ConstructionBuilder : MonoBehaviour
{    
    /// <summary>
    /// True while the main build menu is drawn. OnMouseDown sets it, so the object needs a collider
    /// for clicks to reach it. Update forces it back to false whenever canBuild is false.
    /// </summary>
    public bool buttonReady = false;
    public bool showHomes = false;
    public bool showHarvest = false;
    public bool showProcess = false;
    public bool showDefense = false;
    public bool showHappy = false;
    
    /// <summary>
    /// Item buttons in OnGUI set this to false. From then on, each Update closes every menu, so
    /// clicking the object cannot reopen the menu while it stays false.
    /// </summary>
    public bool canBuild = true;
    
    /// <summary>
    /// buildConst and buildTer are one-frame requests that Update clears as soon as it reads them.
    /// buildHere and buildThere mark which countdown is running. isBuilt is set when a sequence
    /// places its finished prefab.
    /// </summary>
    public bool buildHere = false;
    public bool buildConst = false;
    public bool buildTer = false;
    public bool buildThere = false;
    public bool isBuilt = false;
    
    /// <summary>
    /// These two are always written together with opposite values, so either one tells whether a
    /// construction sequence is in progress.
    /// </summary>
    public bool nowBuilding = false;
    public bool notBuilding = true;
    
    /// <summary>
    /// Scene objects for the five construction stages. They are moved, not instantiated. The
    /// current stage sits at position1 and finished stages are parked at constPos/constRot.
    /// </summary>
    public GameObject construction1;
    public GameObject construction2;
    public GameObject construction3;
    public GameObject construction4;
    public GameObject construction5;
    public GameObject building;
    public GameObject buildNow;
    
    GameObject constDef1;
    GameObject constDef2;
    GameObject constDef3;
    GameObject constDef4;
    GameObject constDef5;
    
    /// <summary>
    /// Filled by the terrain-path buttons: bTerrain is the ground prefab and tBuilding the building
    /// prefab. terrainStill and terrainBuild are overwritten with the spawned instances.
    /// </summary>
    public GameObject bTerrain;
    public GameObject tBuilding;
    public GameObject terrainStill;
    public GameObject terrainBuild;
    
    /// <summary>
    /// Layout of the construction bar inside its GUI group. pos offsets the bars and size is the
    /// full bar width and height.
    /// </summary>
    public Vector2 pos = new Vector2(20, 10);
    public Vector2 size = new Vector2(150, 30);
    public Texture2D constBarEmpty;
    public Texture2D constBarFull;
    
    public object dConst1;
    public GameObject baseLot;
    /// <summary>
    /// Countdown in seconds shared by both build paths. Stage swaps happen at 48, 36, 24 and 12,
    /// and completion happens at 1. Starting from 60, each stage therefore shows for 12 seconds.
    /// </summary>
    public float myTimer = 60.0f;
    
    /// <summary>
    /// World position where every stage and every finished prefab is placed.
    /// </summary>
    public Vector3 position1;
    /// <summary>
    /// Placement rotation for construction stages and finished buildings. Awake sets it to a 270
    /// degree turn about Y.
    /// </summary>
    public Quaternion rotation1 = Quaternion.identity;
    /// <summary>
    /// Parking spot for stage objects that are no longer current.
    /// </summary>
    public Vector3 constPos;
    public Quaternion constRot;
    public Quaternion rotation2 = Quaternion.identity;
    
    
    void OnMouseDown()
    {
        buttonReady = true;
    }
    
    
    // Update is called once per frame
    void Update ()
    {
        // Only the false case does work. It clears every menu flag each frame, so an item click in
        // OnGUI closes the menus on the following Update.
        if(canBuild == true)
        {
            
        }
        
        else if(canBuild == false)
        {
            buttonReady = false;
            showHomes = false;
            showHarvest = false;
            showProcess = false;
            showDefense = false;
            showHappy = false;
        }
        
        // Consumes the single-prefab request exactly once. Clearing buildConst here keeps stage 1
        // from being re-placed each frame, and setting buildHere starts the countdown below on
        // this same frame.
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
            // prevTimer holds the value before this frame's decrement. For example, if myTimer is
            // 48.01 and deltaTime is 0.02, then prevTimer is 48.01 and myTimer becomes 47.99, so
            // the 48 check fires. On the next frame prevTimer is already 47.99 and that check
            // stays false.
            float prevTimer = myTimer;
            // The decrement stops once the timer is no longer positive. A single large deltaTime
            // can still push it below zero.
            if(myTimer > 0)
            {
                myTimer -= Time.deltaTime;
            }
            
            // Each stage swap runs once, on the frame the timer crosses its mark. The new stage
            // takes position1 first, then the previous one is parked at constPos.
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
                // The last stage is parked rather than swapped, because the finished building
                // takes over position1.
                construction5.transform.position = constPos;
                construction5.transform.rotation = constRot;
                
                // Clones the prefab chosen by the menu at the stage position and rotation, and
                // keeps the clone in buildNow. If Resources.Load found no GameObject at its path,
                // building is null here.
                buildNow = Instantiate(building, position1, rotation1) as GameObject;
                             
                isBuilt = true;
                
                nowBuilding = false;
                notBuilding = true;
            }           
            
            // Ends the countdown on the same frame as completion, so myTimer stays near 1 and the
            // progress bar disappears.
            if(myTimer <= 1)
            {
                buildHere = false;
            }
        }
        
        // Same one-shot consumption as buildConst, but it hands the countdown to buildThere so
        // completion spawns terrain plus building.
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
        
        if(buildThere == true)
        { 
            // Mirrors the single-prefab countdown with the same thresholds, reading and
            // decrementing the same shared myTimer field.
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
            
            if(prevTimer > 1 && myTimer <= 1)
            {
                // Spawns two instances at one spot. The terrain uses rotation2, which Awake sets
                // to no rotation. The building uses rotation1, the 270 degree Y turn shared with
                // the stages.
                terrainStill = Instantiate(bTerrain, position1, rotation2) as GameObject;
                terrainBuild = Instantiate(tBuilding, position1, rotation1) as GameObject;
                construction5.transform.position = constPos;
                construction5.transform.rotation = constRot;
                
                isBuilt = true;
                
                nowBuilding = false;
                notBuilding = true;
            }
            
            if(myTimer <= 1)
            {
                // Stops this countdown, and with it the progress bar, once the completion mark is
                // reached.
                buildThere = false;
            }
        }    
    }
    
    void OnGUI()
    {
        if(buttonReady == true)
        {
            // 150 by 310 fits the title, the close button and seven 30-pixel buttons spaced 40
            // pixels apart from y 30 to y 270.
            var sizeX = 150;
            var sizeY = 310;
    
            var screenWidth = Screen.width;
            var screenHeight = Screen.height;
    
            // center position for the group
            var posX = (screenWidth - sizeX) / 2;
            var posY = (screenHeight - sizeY) / 2;
            
            
            // Button rectangles below are relative to this group's corner. Every BeginGroup needs
            // its matching EndGroup at the end of the block.
            GUI.BeginGroup (new Rect (posX,posY,sizeX,sizeY));
            GUI.Box (new Rect (0,0,sizeX,sizeY), "Build Something!");
        
            // X for closing the menu options
            if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
        	{
        		buttonReady = false;
        	}
            
        	// Building Certain Buildings
        	if(GUI.Button(new Rect(10,30,120,30), "Build Exclusive"))
            {
                // Paths resolve under a Resources folder. The as GameObject cast yields null when
                // the asset is missing or is not a GameObject.
                tBuilding = Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 2 Orchards") as GameObject;                
                bTerrain = Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Orchards Trees") as GameObject;
                // Chooses the terrain path. buttonReady is left set, but Update clears it on the
                // next frame because canBuild is now false.
                buildTer = true;
                
                canBuild = false;
            }
            
            if(GUI.Button(new Rect(10,70,120,30), "Build Linked"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse") as GameObject;
                // Chooses the single-prefab path. It loads the same Tackhouse asset as the
                // Tackhouse item in the processing submenu.
                buildConst = true;
                
                canBuild = false;
            }
            
            // List of Available Buildings That I Made
            if(GUI.Button(new Rect(10,110,120,30), "Linked Housing"))
            {                
                // Each category button hides the main menu and raises one submenu flag. The
                // submenu blocks come later in this same OnGUI call, so the chosen submenu draws
                // immediately.
                showHomes = true;
                buttonReady = false;
            }
            
            if(GUI.Button(new Rect(10,150,120,30), "Linked Harvesting"))
            {                
                showHarvest = true;
                buttonReady = false;
            }
            
            if(GUI.Button(new Rect(10,190,120,30), "Linked Processing"))
            {                
                showProcess = true;
                buttonReady = false;
            }
            
            if(GUI.Button(new Rect(10,230,120,30), "Linked Defense"))
            {
                showDefense = true;
                buttonReady = false;
            }
            
            if(GUI.Button(new Rect(10,270,120,30), "Linked Happiness"))
            {
                showHappy = true;
                buttonReady = false;
            }
            
            GUI.EndGroup();
            
        }
        
        if(showHomes == true)
        { 
            var sizeX2 = 150;
            // 430 tall fits nine item buttons and a Back button at y 390, leaving a 10-pixel
            // margin at the bottom.
            var sizeY2 = 430;
    
            var screenWidth2 = Screen.width;
            var screenHeight2 = Screen.height;
    
            // center position for the group
            var posX2 = (screenWidth2 - sizeX2) / 2;
            var posY2 = (screenHeight2 - sizeY2) / 2;
            
            GUI.BeginGroup (new Rect (posX2,posY2,sizeX2,sizeY2));
            GUI.Box (new Rect (0,0,sizeX2,sizeY2), "Linked Housing");
            
            // X for closing the menu options
            if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
        	{
        		showHomes = false;
        	}
            
            if (GUI.Button(new Rect(10,30,120,30), "Rank 1 Cottage"))
        	{
        	    // Each item here follows the same pattern: load the finished prefab into building,
        	    // request the single-prefab sequence, and lock further building.
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage") as GameObject;
                buildConst = true;
                
                canBuild = false;
        	}
        	if (GUI.Button(new Rect(10,70,120,30), "Rank 5 Cottage"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage") as GameObject;
                buildConst = true;
                
                canBuild = false;
        	}
        	if (GUI.Button(new Rect(10,110,120,30), "Rank 1 House"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House") as GameObject;
                buildConst = true;
                
                canBuild = false;
        	}
        	if (GUI.Button(new Rect(10,150,120,30), "Rank 5 House"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House") as GameObject;
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	if (GUI.Button(new Rect(10,190,120,30), "Rank 7 House"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House") as GameObject;
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	if (GUI.Button(new Rect(10,230,120,30), "R1 Apartment Bldg"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.") as GameObject;
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	if (GUI.Button(new Rect(10,270,120,30), "R5 Apartment Bldg"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.") as GameObject;
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	if (GUI.Button(new Rect(10,310,120,30), "Rank 1 Tenement"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement") as GameObject;
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	if (GUI.Button(new Rect(10,350,120,30), "Rank 3 Tenement"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement") as GameObject;
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	if (GUI.Button(new Rect(10,390,120,30), "Back"))
        	{
        	    // Back returns to the main menu by swapping the two flags. The close button above
        	    // only clears this submenu's flag.
        	    showHomes = false;
        	    buttonReady = true;
        	}
        	
        	GUI.EndGroup();
        }
        
        if(showHarvest == true)
        { 
            var sizeX3 = 150;
            // 310 tall fits six items and Back at y 270.
            var sizeY3 = 310;
    
            var screenWidth3 = Screen.width;
            var screenHeight3 = Screen.height;
    
            // center position for the group
            var posX3 = (screenWidth3 - sizeX3) / 2;
            var posY3 = (screenHeight3 - sizeY3) / 2;
            
            GUI.BeginGroup (new Rect (posX3,posY3,sizeX3,sizeY3));
            GUI.Box (new Rect (0,0,sizeX3,sizeY3), "Linked Rank 1");
            
            // X for closing the menu options
            if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
        	{
        		showHarvest = false;
        	}
        	
        	if (GUI.Button(new Rect(10,30,120,30), "Rank 1 Farm"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm") as GameObject;                
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	if (GUI.Button(new Rect(10,70,120,30), "R1 Fishing Pier"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier") as GameObject;                
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	if (GUI.Button(new Rect(10,110,120,30), "R1 Hunting Camp"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp") as GameObject;                
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	if (GUI.Button(new Rect(10,150,120,30), "R5 Hunting Camp"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp") as GameObject;                
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	if (GUI.Button(new Rect(10,190,120,30), "Rank 1 Pasture"))
        	{
        	    // Pasture and Quarry use the terrain path, loading the building into tBuilding and
        	    // its ground prefab into bTerrain. The other harvest items load a single prefab.
        	    tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture") as GameObject;                
                bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass") as GameObject;
                buildTer = true;
                
                canBuild = false;
        	}
        	if (GUI.Button(new Rect(10,230,120,30), "Rank 1 Quarry"))
        	{
        	    tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry") as GameObject;                
                bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain") as GameObject;
                buildTer = true;
                
                canBuild = false;
        	}
        	
        	if (GUI.Button(new Rect(10,270,120,30), "Back"))
        	{
        	    showHarvest = false;
        	    buttonReady = true;
        	}
        	
        	GUI.EndGroup();
        }
        
        if(showProcess == true)
        { 
            var sizeX4 = 150;
            // 510 tall fits eleven items and Back at y 470.
            var sizeY4 = 510;
    
            var screenWidth4 = Screen.width;
            var screenHeight4 = Screen.height;
    
            // center position for the group
            var posX4 = (screenWidth4 - sizeX4) / 2;
            var posY4 = (screenHeight4 - sizeY4) / 2;
            
            GUI.BeginGroup (new Rect (posX4,posY4,sizeX4,sizeY4));
            GUI.Box (new Rect (0,0,sizeX4,sizeY4), "Linked Rank 1");
            
            // X for closing the menu options
            if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
        	{
        		showProcess = false;
        	}
        	
        	// Rank 1 Bakery
        	if (GUI.Button(new Rect(10,30,120,30), "Rank 1 Bakery"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery") as GameObject;                
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	// Rank 1 Bank
        	if (GUI.Button(new Rect(10,70,120,30), "Rank 1 Bank"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank") as GameObject;                
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	// Rank 1 Brickmaker
        	if (GUI.Button(new Rect(10,110,120,30), "Rank 1 Brickmaker"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker") as GameObject;                
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	// Rank 1 Butcher Shop
        	if (GUI.Button(new Rect(10,150,120,30), "Rank 1 Butcher Shop"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop") as GameObject;                
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	// Rank 1 Grocer
        	if (GUI.Button(new Rect(10,190,120,30), "Rank 1 Grocer"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer") as GameObject;                
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	// Rank 1 Jewelcutter
        	if (GUI.Button(new Rect(10,230,120,30), "Rank 1 Jewelcutter"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter") as GameObject;                
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	// Rank 1 Kennel
        	if (GUI.Button(new Rect(10,270,120,30), "Rank 1 Kennel"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel") as GameObject;                
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	// Rank 1 Stables
        	if (GUI.Button(new Rect(10,310,120,30), "Rank 1 Stable"))
        	{
        	    // The button label reads Stable while the asset path uses Stables, so changing one
        	    // does not require changing the other.
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables") as GameObject;                
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	// Rank 1 Tackhouse
        	if (GUI.Button(new Rect(10,350,120,30), "Rank 1 Tackhouse"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse") as GameObject;                
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	// Rank 1 Fishery
        	if (GUI.Button(new Rect(10,390,120,30), "Rank 1 Fishery"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery") as GameObject;                
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	// Rank 1 Weaponsmith
        	if (GUI.Button(new Rect(10,430,120,30), "Rank 1 Weaponsmith"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith") as GameObject;                
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	if (GUI.Button(new Rect(10,470,120,30), "Back"))
        	{
        	    showProcess = false;
        	    buttonReady = true;
        	}
        	
        	GUI.EndGroup();
        }
        
        if(showDefense == true)
        { 
            var sizeX5 = 150;
            // 310 tall fits six items and Back at y 270.
            var sizeY5 = 310;
    
            var screenWidth5 = Screen.width;
            var screenHeight5 = Screen.height;
    
            // center position for the group
            var posX5 = (screenWidth5 - sizeX5) / 2;
            var posY5 = (screenHeight5 - sizeY5) / 2;
            
            GUI.BeginGroup (new Rect (posX5,posY5,sizeX5,sizeY5));
            GUI.Box (new Rect (0,0,sizeX5,sizeY5), "Linked Rank 1 Defensive");
            
            // X for closing the menu options
            if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
        	{
        		showDefense = false;
        	}
        	
        	// Rank 1 RoadBlock
        	if (GUI.Button(new Rect(10,30,120,30), "Rank 1 Roadblock"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock") as GameObject;                
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	// Rank 10 RoadBlock
        	if (GUI.Button(new Rect(10,70,120,30), "Rank 10 Roadblock"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock") as GameObject;                
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	// Rank 1 Floating Docks
        	if (GUI.Button(new Rect(10,110,120,30), "Rank 1 Floating Docks"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks") as GameObject;                
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	// Rank 1 Lighthouse
        	if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Lighthouse"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse") as GameObject;                
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	// Rank 1 Training Grounds
        	if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Training Grounds"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds") as GameObject;                
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	// Rank 1 Watchtower
        	if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Watchtower"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower") as GameObject;                
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	if (GUI.Button(new Rect(10, 270, 120, 30), "Back"))
        	{
        	    showDefense = false;
        	    buttonReady = true;
        	}
        	
        	GUI.EndGroup();
        }
        
        if(showHappy == true)
        { 
            var sizeX6 = 150;
            // 150 tall fits two items and Back at y 110.
            var sizeY6 = 150;
    
            var screenWidth6 = Screen.width;
            var screenHeight6 = Screen.height;
    
            // center position for the group
            var posX6 = (screenWidth6 - sizeX6) / 2;
            var posY6 = (screenHeight6 - sizeY6) / 2;
            
            GUI.BeginGroup (new Rect (posX6,posY6,sizeX6,sizeY6));
            GUI.Box (new Rect (0,0,sizeX6,sizeY6), "Linked Rank 1 Happiness");
            
            // X for closing the menu options
            if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
        	{
        		showHappy = false;
        	}
        	
        	// Rank 1 Chapel
        	if (GUI.Button(new Rect(10,30,120,30), "Rank 1 Chapel"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel") as GameObject;                
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	// Rank 1 Trading Port
        	if (GUI.Button(new Rect(10,70,120,30), "Rank 1 Trading Port"))
        	{
        	    building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port") as GameObject;                
                buildConst = true;
                
                canBuild = false;
        	}
        	
        	if (GUI.Button(new Rect(10,110,120,30), "Back"))
        	{
        	    showHappy = false;
        	    buttonReady = true;
        	}
        	
        	GUI.EndGroup();
        }
        
        
        // Construction Bar
        if(buildHere == true || buildThere == true)
        {
            // With the default size of 150 by 30, the group's left edge is Screen.width minus 165
            // and its top is pos.y + 110, which is 120. It is 180 wide and 45 tall.
            GUI.BeginGroup ( new Rect (Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
            GUI.Box (new Rect (0,0,size.x + 30,size.y + 15), "Constructing Building");
    
            // Draw the empty bar
            GUI.DrawTexture( new Rect(pos.x,pos.y + 10, size.x, size.y), constBarEmpty);
    
            // draw the filled-in part:
            GUI.DrawTexture( new Rect(pos.x,pos.y + 10, size.x * (myTimer / 60), size.y), constBarFull);
            
            GUI.EndGroup();
        }
    }
    

    void Awake () 
    {
        // Setting eulerAngles on the field changes the stored quaternion itself. Awake runs before
        // any Update, so every placement uses these rotations.
        rotation1.eulerAngles = new Vector3 (0, 270, 0);
        // Zero angles make rotation2 equal to identity, matching its initializer.
        rotation2.eulerAngles = new Vector3 (0, 0, 0);
    }
    
    
}
