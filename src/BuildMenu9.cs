/*
 * Drives a click-to-build plot: clicking the object opens a centered IMGUI menu of buildings, and
 * picking one starts a timed construction that moves five scaffold objects onto the plot in turn
 * before spawning the finished prefab. OnGUI only loads the chosen prefab from Resources and
 * raises flags; Update reads those flags, closes every menu once canBuild is false, and runs the
 * countdown. Two paths share the same staging and timer: buildConst/buildHere spawn one building
 * prefab, while buildTer/buildThere spawn a terrain prefab and a building prefab together. While
 * either path runs, OnGUI also draws a bar sized from myTimer.
 */
using UnityEngine;

[System.Serializable]
public class BuildMenu9 : MonoBehaviour
{
    /// <summary>
    /// Set by a click on this object and read by OnGUI to draw the top-level menu; the sub-menu
    /// buttons clear it so only one panel shows at a time.
    /// </summary>
    public bool buttonReady = false;
    /// <summary>
    /// Each of these five flags draws one sub-menu in OnGUI; Update clears all of them, together
    /// with buttonReady, on every frame in which canBuild is false.
    /// </summary>
    public bool showHomes= false;
    public bool showHarvest= false;
    public bool showProcess= false;
    public bool showDefense = false;
    public bool showHappy = false;
    /// <summary>
    /// Cleared by every build button in OnGUI and by both start branches in Update; within this
    /// class it is only ever set to false, so once a build is picked the menus stay shut.
    /// </summary>
    public bool canBuild = true;
    /// <summary>
    /// True while the single-building countdown runs; it is raised by the buildConst branch and
    /// dropped when myTimer reaches 1 or less.
    /// </summary>
    public bool buildHere = false;
    /// <summary>
    /// One-frame request set by an OnGUI build button; Update consumes it by clearing it and
    /// starting the scaffold sequence.
    /// </summary>
    public bool buildConst = false;
    /// <summary>
    /// One-frame request for the terrain path, set by the Pasture and Quarry buttons; it needs both
    /// tBuilding and bTerrain to be loaded first.
    /// </summary>
    public bool buildTer = false;
    /// <summary>
    /// True while the terrain-path countdown runs; it mirrors buildHere, but its final stage spawns
    /// two prefabs instead of one.
    /// </summary>
    public bool buildThere = false;
    public bool isBuilt = false;
    /// <summary>
    /// Kept as the inverse of nowBuilding: both start branches set it false and both final stages
    /// set it back to true.
    /// </summary>
    public bool nowBuilding = false;
    public bool notBuilding = true;
    /// <summary>
    /// The five scaffold stages, expected to be assigned in the Inspector; Update moves each one to
    /// position1 when its stage begins and to constPos when the next stage replaces it.
    /// </summary>
    public GameObject construction1 = null;
    public GameObject construction2 = null;
    public GameObject construction3 = null;
    public GameObject construction4 = null;
    public GameObject construction5 = null;
    /// <summary>
    /// Prefab chosen by the last build button pressed; it is only instantiated at the end of the
    /// buildHere countdown.
    /// </summary>
    public GameObject building = null;
    /// <summary>
    /// Holds the instance created from building, so other code can reach the spawned object.
    /// </summary>
    public GameObject buildNow = null;
    private GameObject constDef1 = null;
    private GameObject constDef2 = null;
    private GameObject constDef3 = null;
    private GameObject constDef4 = null;
    private GameObject constDef5 = null;
    /// <summary>
    /// Terrain prefab for the terrain path; it is spawned with rotation2, while tBuilding uses
    /// rotation1.
    /// </summary>
    public GameObject bTerrain = null;
    public GameObject tBuilding = null;
    public GameObject terrainStill = null;
    public GameObject terrainBuild= null;
    /// <summary>
    /// pos gives the bar's inset inside its group and size its full width and height; with the
    /// defaults the bar is 150 by 30 pixels, drawn at (20, 20) within the group.
    /// </summary>
    public Vector2 pos = new Vector2(20, 10);
    public Vector2 size = new Vector2(150, 30);
    /// <summary>
    /// Both textures are drawn at the same rectangle: the empty one at full width, then the full
    /// one on top, cropped to the remaining time.
    /// </summary>
    public Texture2D constBarEmpty;
    public Texture2D constBarFull;
    public object dConst1;
    public GameObject baseLot;
    /// <summary>
    /// Countdown in seconds shared by both build paths; the stage thresholds at 48, 36, 24, 12 and
    /// 1 split its 60 seconds into five 12-second scaffold stages before the finished prefab
    /// appears.
    /// </summary>
    public float myTimer = 60.0f;
    /// <summary>
    /// Plot position used for every scaffold stage and every spawned prefab; it is not set by this
    /// class, so it must be assigned in the Inspector.
    /// </summary>
    public Vector3 position1;
    public Quaternion rotation1 = Quaternion.identity;
    /// <summary>
    /// Where each scaffold is moved once its stage ends, so one transform pair serves as a shared
    /// holding spot for all five.
    /// </summary>
    public Vector3 constPos;
    public Quaternion constRot;
    /// <summary>
    /// Reset to identity in Awake; only the terrain prefab on the terrain path uses it.
    /// </summary>
    public Quaternion rotation2 = Quaternion.identity;
    /// <summary>
    /// Unity calls this when the mouse is pressed over this object's collider, so the object needs
    /// a collider for the menu to open.
    /// </summary>
    void OnMouseDown()
    {
         buttonReady = true;
    }
    /// <summary>
    /// The order of the blocks matters: the canBuild check closes menus first, then a start request
    /// moves construction1 and raises buildHere or buildThere, and the countdown block below runs
    /// in that same frame.
    /// </summary>
    void Update()
    {
        // The true branch is empty on purpose in effect: menus stay under OnGUI's control until a
        // build button clears canBuild, after which every frame forces all panels closed.
        if (canBuild == true){
        

        }
        else {
            buttonReady = false;
            showHomes = false;
            showHarvest = false;
            showProcess = false;
            showDefense = false;
            showHappy = false;
        }
    	
        // Clearing buildConst here turns the button press into a single start; without it
        // construction1 would be repositioned and the flags reset on every frame.
        if (buildConst == true) {
        	canBuild = false;
        	buildConst = false;
        	construction1.transform.position = position1;
        	construction1.transform.rotation = rotation1;
        	buildHere = true;
         nowBuilding = true;
         notBuilding = false;    
        }

        if (buildHere == true) {
        	// Capturing the value before subtracting lets each threshold test fire only on the
        	// crossing frame, e.g. prevTimer 48.01 and deltaTime 0.02 give myTimer 47.99, so only
        	// the 48 block runs.
        	float prevTimer = myTimer;
        	// Stops the countdown from going negative; if one long frame jumps from 37 to 23, both
        	// the 36 and 24 blocks run in order, leaving construction4 on the plot.
        	if (myTimer > 0)
        		myTimer -= Time.deltaTime;
        	// Each stage swap happens on the one frame where the timer crosses its threshold. Each
        	// swap moves the next scaffold onto the
        	// plot and parks the previous one at constPos/constRot.
        	if(prevTimer > 48 && myTimer <= 48) {
        		construction2.transform.position = position1;
        		construction2.transform.rotation = rotation1;
        		construction1.transform.position = constPos;
        		construction1.transform.rotation = constRot;
        	}
        	if(prevTimer > 36 && myTimer <= 36) {
        		construction3.transform.position = position1;
        		construction3.transform.rotation = rotation1;
        		construction2.transform.position =  constPos;
        		construction2.transform.rotation = constRot;
        	}
        	if(prevTimer > 24 && myTimer <= 24) {
        		construction4.transform.position = position1;
        		construction4.transform.rotation = rotation1;
        		construction3.transform.position =  constPos;
        		construction3.transform.rotation = constRot;
        	}
        	if(prevTimer > 12 && myTimer <= 12) {
        		construction5.transform.position = position1;
        		construction5.transform.rotation = rotation1;
        		construction4.transform.position =  constPos;
        		construction4.transform.rotation = constRot;
        	}
        	// The last crossing at 1 second parks the fifth scaffold and spawns the finished
        	// building, so the bar never drains fully to zero width.
        	if(prevTimer > 1 && myTimer <= 1) {
        		construction5.transform.position =  constPos;
        		construction5.transform.rotation = constRot;
        		// The spawned building takes the same position and rotation the scaffolds used, so
        		// it replaces the last stage in place.
        		buildNow = (GameObject)Instantiate(building, position1, rotation1);
        		isBuilt = true;
         nowBuilding = false;
         notBuilding = true;
        	}
        	// This is checked after the final stage so the crossing frame still spawns the
        	// building before the countdown flag is dropped.
        	if(myTimer <= 1) 
                buildHere = false;
        }
        // Same start step as the buildConst branch but for the terrain path; buildTer is cleared
        // so the start runs once.
        if (buildTer == true) {
            canBuild = false;
            buildTer = false;
            construction1.transform.position = position1;
            construction1.transform.rotation = rotation1;
            buildThere = true;
         nowBuilding = true;
         notBuilding = false;    
        }
        
        // Repeats the five-stage staging of buildHere on the same myTimer; only one of buildHere
        // and buildThere is expected to be active, since both subtract from the shared timer.
        if (buildThere == true) {
            float prevTimer = myTimer;
            if (myTimer > 0)
                myTimer -= Time.deltaTime;
            if(prevTimer > 48 && myTimer <= 48) {
                construction2.transform.position = position1;
                construction2.transform.rotation = rotation1;
                construction1.transform.position = constPos;
                construction1.transform.rotation = constRot;
            }
            if(prevTimer > 36 && myTimer <= 36) {
                construction3.transform.position = position1;
                construction3.transform.rotation = rotation1;
                construction2.transform.position =  constPos;
                construction2.transform.rotation = constRot;
            }
            if(prevTimer > 24 && myTimer <= 24) {
                construction4.transform.position = position1;
                construction4.transform.rotation = rotation1;
                construction3.transform.position =  constPos;
                construction3.transform.rotation = constRot;
            }
            if(prevTimer > 12 && myTimer <= 12) {
                construction5.transform.position = position1;
                construction5.transform.rotation = rotation1;
                construction4.transform.position =  constPos;
                construction4.transform.rotation = constRot;
            }
            if(prevTimer > 1 && myTimer <= 1) {
                // Terrain goes down with rotation2 (identity after Awake) and the building with
                // rotation1 (a 270-degree turn about Y), both at position1.
                terrainStill = (GameObject)Instantiate(bTerrain, position1, rotation2);
                terrainBuild = (GameObject)Instantiate(tBuilding, position1, rotation1);
                construction5.transform.position =  constPos;
                construction5.transform.rotation = constRot;
                isBuilt = true;
         nowBuilding = false;
         notBuilding = true;
            }
            // Ends the terrain countdown after the final spawn has run on the crossing frame.
            if(myTimer <= 1) 
                buildThere = false;
        }
    }
    /// <summary>
    /// Unity may call OnGUI several times per frame; GUI.Button returns true only on the click
    /// event, so each press raises its flags once.
    /// </summary>
    void OnGUI()
    {
        if (buttonReady == true) {
            int w = 150;
            int h = 310;
            int sw = UnityEngine.Screen.width;
            int sh = UnityEngine.Screen.height;
            // Integer division centers the panel, e.g. a 1024 by 768 screen with w 150 and h 310
            // gives x 437 and y 229.
            int x = (sw - w) / 2;
            int y = (sh - h) /2;
            GUI.BeginGroup(new Rect(x, y, w, h));
            GUI.Box(new Rect(0, 0, w, h), "Build Something!");
            // The close button sits in the panel's top-right corner (125 + 20 = 145 within a
            // 150-wide group) and only hides this panel.
            if (GUI.Button(new Rect(125, 10, 20, 20), "X")) {
                 buttonReady = false;

            }
            // Each build button loads its prefab by path and raises buildConst; the menu itself
            // closes on the next Update, because canBuild is now false.
            if (GUI.Button(new Rect(10, 30, 120, 30), "Build Exclusive")) {
               building = (GameObject)Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Floating Docks");  
               buildConst = true;
               canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 70, 120, 30), "Build Linked")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
                buildConst = true;
                canBuild = false; 
            }
            // Opening a sub-menu clears buttonReady so the top-level panel is not drawn beneath
            // it.
            if (GUI.Button(new Rect(10, 110, 120, 30), "Linked Housing")) {
                showHomes = true;
                buttonReady = false; 
                 
            }
            if (GUI.Button(new Rect(10, 150, 120, 30), "Linked Harvesting")) {
                showHarvest= true;  
                buttonReady = false;     
            }
            if (GUI.Button(new Rect(10, 190, 120, 30), "Linked Processing")) {
                showProcess = true;
                buttonReady = false; 
                    
            }
            if (GUI.Button(new Rect(10, 230, 120, 30), "Linked Defense")) {
                showDefense = true;
                buttonReady = false;
            }
            if (GUI.Button(new Rect(10, 270, 120, 30), "Linked Happiness")) {
                showHappy = true;
                buttonReady = false;
            }
            GUI.EndGroup();
        }
        // The panel height grows with its button count: nine buildings plus Back at 40-pixel steps
        // from y 30 put the last button at 390, so h is 430.
        if (showHomes == true){
            int w = 150;
            int h = 430;
            int sw = UnityEngine.Screen.width;
            int sh = UnityEngine.Screen.height;
            int x = (sw - w) / 2;
            int y = (sh - h) /2;
            GUI.BeginGroup(new Rect(x, y, w, h));
            GUI.Box(new Rect(0, 0, w, h), "Linked Housing");
            if (GUI.Button(new Rect(125, 10, 20, 20), "X")) {
                showHomes = false;
                
            }
            if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Cottage")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 5 Cottage")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 House")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 5 House")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 7 House")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 230, 120, 30), "R1 Apartment Bldg")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 270, 120, 30), "R5 Apartment Bldg")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Tenement")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 350, 120, 30), "Rank 3 Tenement")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
                buildConst = true;
                canBuild = false; 
            }
            // Back swaps the flags the other way, hiding this panel and reopening the top-level
            // menu.
            if (GUI.Button(new Rect(10, 390, 120, 30), "Back")) {
                showHomes = false;
                buttonReady = true;
            }
            GUI.EndGroup();
           
        }
        if (showHarvest == true){
            int w = 150;
            int h = 310;
            int sw = UnityEngine.Screen.width;
            int sh = UnityEngine.Screen.height;
            int x = (sw - w) / 2;
            int y = (sh - h) /2;
            GUI.BeginGroup(new Rect(x, y, w, h));
            GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1");
            if (GUI.Button(new Rect(125, 10, 20, 20), "X")) {
                showHarvest = false;
                
            }
            if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Farm")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 70, 120, 30), "R1 Fishing Pier")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 110, 120, 30), "R1 Hunting Camp")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 150, 120, 30), "R5 Hunting Camp")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
                buildConst = true;
                canBuild = false; 
            }
            // The Pasture and Quarry buttons load a building and a terrain prefab and use the
            // buildTer path, unlike every other button here.
            if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Pasture")) {
                tBuilding = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
                bTerrain = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
                buildTer = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Quarry")) {
                tBuilding = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
                bTerrain = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
                buildTer = true;
                canBuild = false; 
            }
            
            if (GUI.Button(new Rect(10, 270, 120, 30), "Back")) {
                showHarvest = false;
                buttonReady = true;
            }
            GUI.EndGroup();
           
        }
        // Eleven buildings plus Back end at y 470 + 30, so this panel needs a height of 510.
        if (showProcess == true){
            int w = 150;
            int h = 510;
            int sw = UnityEngine.Screen.width;
            int sh = UnityEngine.Screen.height;
            int x = (sw - w) / 2;
            int y = (sh - h) /2;
            GUI.BeginGroup(new Rect(x, y, w, h));
            GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1");
            if (GUI.Button(new Rect(125, 10, 20, 20), "X")) {
                showProcess = false;
                
            }
            if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Bakery")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Bank")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Brickmaker")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Butcher Shop")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Grocer")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Jewelcutter")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 270, 120, 30), "Rank 1 Kennel")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Stable")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 350, 120, 30), "Rank 1 Tackhouse")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 390, 120, 30), "Rank 1 Fishery")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 430, 120, 30), "Rank 1 Weaponsmith")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 470, 120, 30), "Back")) {
                showProcess = false;
                buttonReady = true;
            }
            GUI.EndGroup();
           
        }

        
        // The defense panel repeats the same layout, with six buildings and Back filling a height
        // of 310.
        if(showDefense == true){
            int w = 150;
            int h = 310;
            int sw = UnityEngine.Screen.width;
            int sh = UnityEngine.Screen.height;
            int x = (sw - w) / 2;
            int y = (sh - h) /2;
            GUI.BeginGroup(new Rect(x, y, w, h));
            GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1 Defensive");
            if (GUI.Button(new Rect(125, 10, 20, 20), "X")) {
                showDefense = false;
                
            }
            if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Roadblock")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 10 Roadblock")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Floating Docks")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
                buildConst = true;
                canBuild = false; 
            }
            
            if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Lighthouse")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Training Grounds")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Watchtower")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 270, 120, 30), "Back")) {
                showDefense = false;
                buttonReady = true;
            }
            GUI.EndGroup();
           
        }
        // With two buildings and Back ending at y 110 + 30, a height of 150 leaves a 10-pixel
        // margin.
        if (showHappy == true){
            int w = 150;
            int h = 150;
            int sw = UnityEngine.Screen.width;
            int sh = UnityEngine.Screen.height;
            int x = (sw - w) / 2;
            int y = (sh - h) /2;
            GUI.BeginGroup(new Rect(x, y, w, h));
            GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1 Happiness");
            if (GUI.Button(new Rect(125, 10, 20, 20), "X")) {
                showHappy = false;
                
            }
            if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Chapel")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
                buildConst = true;
                canBuild = false; 
            }
            if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Trading Port")) {
                building = (GameObject)Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
                buildConst = true;
                canBuild = false; 
            }
            
            if (GUI.Button(new Rect(10, 110, 120, 30), "Back")) {
                showHappy = false;
                buttonReady = true;
            }
                GUI.EndGroup();
           
        }
        

 // The bar shows during either countdown and disappears once myTimer reaches 1 or less and the
 // active flag drops.
 if (buildHere == true || buildThere == true) {
            // The group is anchored to the right edge: with size.x 150 it starts at Screen.width −
            // 165 and 120 pixels down, 180 wide and 45 tall.
            GUI.BeginGroup(new Rect(Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
            GUI.Box(new Rect(0,0,size.x + 30,size.y + 15), "Constructing Building");
            GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
            // Fill width scales with remaining time, e.g. myTimer 30 gives 150 × 30 / 60 = 75
            // pixels, so the full bar shrinks as construction proceeds.
            GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * (myTimer / 60), size.y), constBarFull);
            GUI.EndGroup();
        }
    }


 /// <summary>
 /// Runs before any Update, so both rotations are fixed before a build can start, replacing any
 /// values set in the Inspector.
 /// </summary>
 void Awake(){

	// Setting eulerAngles on the field updates the stored Quaternion, turning the building and its
	// scaffolds 270 degrees about the Y axis.
	rotation1.eulerAngles = new Vector3(0, 270, 0);
	rotation2.eulerAngles = new Vector3(0, 0, 0);
}



}
