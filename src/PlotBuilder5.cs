/*
 * Lets the player choose a building for this plot and then plays a timed construction sequence
 * before placing it. A mouse press on the object sets buttonReady. OnGUI then draws a centered
 * main menu and category submenus. A pick loads one prefab into building (or two into tBuilding
 * and bTerrain) through Resources.Load and raises the one-shot flag buildConst or buildTer. Update
 * turns that flag into a running countdown (buildHere or buildThere) on myTimer. As the timer
 * crosses set marks, Update swaps construction1 to construction5 in and out of position1, and near
 * the end it instantiates the finished prefab. While canBuild is false, Update closes every menu
 * each frame, and OnGUI draws a progress bar while a countdown runs.
 */
using UnityEngine;

public class PlotBuilder5 : MonoBehaviour {
    /// <summary>
    /// Shows the main build menu in OnGUI. It is raised by a click on this object and cleared by
    /// its X button, by opening any category submenu, or by Update on each frame while canBuild is
    /// false.
    /// </summary>
    public bool buttonReady;
    /// <summary>
    /// Each of these five flags shows one category submenu. Opening one clears buttonReady and its
    /// Back button sets it again, so normally only one menu is drawn at a time.
    /// </summary>
    public bool showHomes;
    public bool showHarvest;
    public bool showProcess;
    public bool showDefense;
    public bool showHappy;
    /// <summary>
    /// Starts true. Any menu pick sets it false, after which Update clears every menu flag each
    /// frame, so no menu stays open and a click cannot reopen one while it stays false.
    /// </summary>
    public bool canBuild = true;
    /// <summary>
    /// buildHere and buildThere stay true while their countdown runs. They also make OnGUI draw the
    /// progress bar, and Update clears them once myTimer reaches 1.
    /// </summary>
    public bool buildHere;
    /// <summary>
    /// One-shot request from a single-prefab pick. Update consumes it on its next frame and hands
    /// the countdown to buildHere.
    /// </summary>
    public bool buildConst;
    /// <summary>
    /// Same one-shot request for the two-prefab pick that fills tBuilding and bTerrain. Update
    /// hands this one to buildThere.
    /// </summary>
    public bool buildTer;
    public bool buildThere;
    /// <summary>
    /// Set when the finished prefab or prefabs are instantiated; nothing in this class clears it.
    /// </summary>
    public bool isBuilt;
    /// <summary>
    /// nowBuilding and notBuilding are always written together as opposites: true/false once a
    /// countdown starts, false/true at its finishing step.
    /// </summary>
    public bool nowBuilding;
    public bool notBuilding = true;

    /// <summary>
    /// Stage objects that already exist in the scene, shown in turn at position1 and moved to
    /// constPos when the next stage takes over. Both countdown paths move all five, so each must be
    /// assigned.
    /// </summary>
    public GameObject construction1;
    public GameObject construction2;
    public GameObject construction3;
    public GameObject construction4;
    public GameObject construction5;
    /// <summary>
    /// Replaced by every single-prefab menu pick. Loading with "as GameObject" yields null if the
    /// path holds no GameObject, and Instantiate then throws on the finishing frame.
    /// </summary>
    public GameObject building;
    /// <summary>
    /// Receives the instance created from building when the countdown crosses 1.
    /// </summary>
    public GameObject buildNow;
    private GameObject constDef1;
    private GameObject constDef2;
    private GameObject constDef3;
    private GameObject constDef4;
    private GameObject constDef5;
    /// <summary>
    /// The two-prefab path uses bTerrain as the ground piece, placed with rotation2, and tBuilding
    /// as the structure, placed with rotation1. Their instances are stored in terrainStill and
    /// terrainBuild.
    /// </summary>
    public GameObject bTerrain;
    public GameObject tBuilding;
    public GameObject terrainStill;
    public GameObject terrainBuild;
    /// <summary>
    /// pos is the bar's offset inside the progress box and size is the full bar size. OnGUI pads
    /// the box by 30 in width and 15 in height around size.
    /// </summary>
    public Vector2 pos = new Vector2(20, 10);
    public Vector2 size = new Vector2(150, 30);

    /// <summary>
    /// The empty texture is drawn first as the bar's background, and the full texture is drawn over
    /// it at a width that tracks myTimer.
    /// </summary>
    public Texture2D constBarEmpty;
    public Texture2D constBarFull;

    public object dConst1;
    public GameObject baseLot;
    /// <summary>
    /// Seconds left in the countdown. The marks 48, 36, 24, 12 and 1 are tested against it, and the
    /// bar width uses myTimer/60, so the default of 60 starts the bar full.
    /// </summary>
    public float myTimer = 60;
    /// <summary>
    /// The spot where the active construction stage and the finished prefab stand.
    /// </summary>
    public Vector3 position1;
    public Quaternion rotation1 = Quaternion.identity;
    /// <summary>
    /// constPos and constRot are where each stage is sent once the next stage replaces it.
    /// </summary>
    public Vector3 constPos;
    public Quaternion constRot;
    /// <summary>
    /// Identity after Awake, and used only for the terrain piece of the two-prefab path.
    /// </summary>
    public Quaternion rotation2 = Quaternion.identity;
    
    /// <summary>
    /// Unity calls this on a mouse press over this object's collider. It only raises the flag that
    /// OnGUI reads, and Update clears the flag again on its next frame while canBuild is false.
    /// </summary>
    public void OnMouseDown(){
        buttonReady = true;
    }

    /// <summary>
    /// Each frame runs four phases in order: clear the menus when building is blocked, start a
    /// pending request, advance its countdown, then end it. A request is consumed above its
    /// countdown block, so the first tick happens on the same frame the request is seen.
    /// </summary>
    public void Update ()
    {
        // The empty true branch leaves the flags alone; only the false branch does anything.
        if(canBuild)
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
        // Clearing buildConst here makes the stage-1 placement and the flag handover run on one
        // frame only.
        if(buildConst)
        {
            canBuild = false;
            buildConst = false;
            construction1.transform.position = position1;
            construction1.transform.rotation = rotation1;
            buildHere = true;
            nowBuilding = true;
            notBuilding = false;
        }
        if(buildHere)
        {
            // prevTimer keeps the value from before this frame's step, so each mark test below is
            // true only on the one frame the timer moves across that mark.
            float prevTimer = myTimer;
            // The timer stops falling at or below 0, but the end check below normally halts the
            // countdown at 1 first.
            if(myTimer <= 0)
            {
            }
            else
            {
                // Scaling by Time.deltaTime counts real seconds at any frame rate. At 60 fps each
                // step is about 0.0167, so the 48 mark is crossed about 12 seconds after the
                // start.
                myTimer -= Time.deltaTime;
            }
            // A stage swap fires once, on the frame the timer crosses each mark: 48, 36, 24, 12,
            // and finally 1.
            if(prevTimer > 48 && myTimer <= 48)
            {
                // The next stage is placed before the old one is parked. On a long frame,
                // prevTimer 49 with deltaTime 14 gives myTimer 35, so the 48 and 36 blocks both
                // run in order: construction2 is shown and then parked at once, and construction3
                // is left visible.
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
            if (prevTimer > 1 && myTimer <= 1)
            {
                construction5.transform.position = constPos;
                construction5.transform.rotation = constRot;
                // The finished building takes the stages' spot and rotation1, the 90-degree turn
                // set in Awake.
                buildNow = (GameObject)Instantiate(building, position1, rotation1);
                isBuilt = true;
                nowBuilding = false;
                notBuilding = true;
            }
            // Ends at 1 rather than 0. This check comes after the instantiation block, so the
            // frame that crosses 1 both builds and stops, and later frames skip the whole block
            // with myTimer left at or just under 1.
            if (myTimer <= 1)
            {
                buildHere = false;
            }
        }
        // Starts the same way as buildConst but hands the countdown to buildThere. Both paths
        // share myTimer and the five stage objects.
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

        // Same stage schedule as buildHere; only the finishing step differs.
        if(buildThere)
        {
            float prevTimer = myTimer;
            if(myTimer <= 0)
            {
            }
            else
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
            if (prevTimer > 1 && myTimer <= 1)
            {
                // Two instances are made at position1: the ground piece with rotation2 (no
                // rotation) and the structure with rotation1.
                terrainStill = (GameObject)Instantiate(bTerrain, position1, rotation2);
                terrainBuild = (GameObject)Instantiate(tBuilding, position1, rotation1);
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
    /// IMGUI can call this more than once per frame, for layout and input events. GUI.Button
    /// returns true only during the click's own event, so each button body runs once per click.
    /// Menus are drawn one after another, each checking its own flag, so a flag changed by a button
    /// can affect a menu drawn later in the same pass.
    /// </summary>
    public void OnGUI(){

        if(buttonReady)
        {
            // Every menu is 150 wide; only its height changes, to fit its number of buttons at
            // 40-pixel steps.
            int btWidth = 150;
            int btHeight = 310;
            int screenWidth = Screen.width;
            int screenHeight = Screen.height;
            // Integer centering: on a 1920x1080 screen, x = (1920-150)/2 = 885 and y =
            // (1080-310)/2 = 385. Each submenu repeats this with its own height.
            int x = (screenWidth - btWidth)/2;
            int y = ((screenHeight - btHeight)/2);
            // Rects between BeginGroup and EndGroup are relative to the group's corner, so the
            // buttons use local coordinates. Each group here reaches its EndGroup even after a
            // button hides its menu.
            GUI.BeginGroup(new Rect(x,y,btWidth,btHeight));
            GUI.Box (new Rect(0,0,btWidth,btHeight) , "Build Something!");
            // Hides the menu from the next pass on; the remaining buttons in this group are still
            // drawn in the current pass.
            if (GUI.Button (new Rect (125,10,20,20), "X")) {
                buttonReady = false;
            }

            if (GUI.Button (new Rect (10, 30, 120, 30), "Build Exclusive"))
            {
                // Setting canBuild false makes Update close every menu on its next frame.
                // buildConst then starts the countdown.
                building = Resources.Load ("Prefabs/Complete Plots/Exclusives/Rank 1 Mineral Mine") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            // Loads both the structure and its ground piece, then requests the two-prefab path
            // with buildTer rather than buildConst.
            if (GUI.Button (new Rect (10, 70, 120, 30), "Build Linked"))
            {
                tBuilding = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry") as GameObject;
                bTerrain = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain")as GameObject;
                buildTer = true;
                canBuild = false;
            }

            // Each category button sets its submenu flag and clears buttonReady, so only the
            // submenu is drawn from then on.
            if (GUI.Button (new Rect (10, 110, 120, 30), "Linked Housing"))
            {
                showHomes = true;
                buttonReady = false;
            }

            if (GUI.Button (new Rect (10, 150, 120, 30), "Linked Harvesting"))
            {
                showHarvest = true;
                buttonReady = false;
            }

            if (GUI.Button (new Rect (10, 190, 120, 30), "Linked Processing"))
            {
                showProcess = true;
                buttonReady = false;
            }
    
            if (GUI.Button (new Rect (10, 230, 120, 30), "Linked Defense"))
            {
                showDefense = true;
                buttonReady = false;
            }

            if (GUI.Button (new Rect (10, 270, 120, 30), "Linked Happiness"))
            {
                showHappy = true;
                buttonReady = false;
            }

            GUI.EndGroup();

        }
        if(showHomes)
        {
            int btWidth = 150;
            // 430 fits nine items plus Back: Back starts at y 390, ends at 420, and leaves a
            // 10-pixel margin.
            int btHeight = 430;
            int screenWidth = Screen.width;
            int screenHeight = Screen.height;
            int x = (screenWidth - btWidth)/2;
            int y = ((screenHeight - btHeight)/2);
            GUI.BeginGroup (new Rect (x, y, btWidth, btHeight));
            GUI.Box (new Rect (0,0,btWidth,btHeight) , "Linked Housing");
            if (GUI.Button (new Rect (125,10,20,20), "X")) {
                showHomes = false;
            }

            if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Cottage"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 5 Cottage"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 House"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 5 House"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            
            if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 7 House"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 230, 120, 30), "R1 Apartment Bldg"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 270, 120, 30), "R5 Apartment Bldg"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 310, 120, 30), "Rank 1 Tenement"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 350, 120, 30), "Rank 3 Tenement"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            // Back sets buttonReady again to return to the main menu, while the X button closes
            // only this submenu.
            if (GUI.Button (new Rect (10, 390, 120, 30), "Back"))
            {
                showHomes = false;
                buttonReady = true;
            }


            GUI.EndGroup();
        }

        if(showHarvest)
        {
            int btWidth = 150;
            int btHeight = 310;
            int screenWidth = Screen.width;
            int screenHeight = Screen.height;
            int x = (screenWidth - btWidth)/2;
            int y = ((screenHeight - btHeight)/2);
            GUI.BeginGroup (new Rect (x, y, btWidth, btHeight));
            GUI.Box (new Rect (0,0,btWidth,btHeight) , "Linked Rank 1");
            if (GUI.Button (new Rect (125,10,20,20), "X")) {
                showHarvest = false;
            }

            if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Farm"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 70, 120, 30), "R1 Fishing Pier"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 110, 120, 30), "R1 Hunting Camp"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 150, 120, 30), "R5 Hunting Camp"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            // Pasture and Quarry are the only items in this submenu that take the two-prefab path;
            // the others load into building.
            if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Pasture"))
            {
                tBuilding = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture") as GameObject;
                bTerrain = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass") as GameObject;
                buildTer = true;
                canBuild = false;
            }

            // Loads the same pair of prefabs as the main menu's "Build Linked" button.
            if (GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Quarry"))
            {
                tBuilding = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry") as GameObject;
                bTerrain = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain")as GameObject;
                buildTer = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 270, 120, 30), "Back"))
            {
                showHarvest = false;
                buttonReady = true;
            }
    
            GUI.EndGroup();
        }

        if(showProcess)
        {
            int btWidth = 150;
            // 510 fits eleven items plus Back, which ends at y 500.
            int btHeight = 510;
            int screenWidth = Screen.width;
            int screenHeight = Screen.height;
            int x = (screenWidth - btWidth)/2;
            int y = ((screenHeight - btHeight)/2);
            GUI.BeginGroup (new Rect (x, y, btWidth, btHeight));
            GUI.Box (new Rect (0,0,btWidth,btHeight) , "Linked Rank 1");
            if (GUI.Button (new Rect (125,10,20,20), "X")) {
                showProcess = false;
            }

            if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Bakery"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 1 Bank"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 Brickmaker"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 1 Butcher Shop"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Grocer"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Jewelcutter"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 270, 120, 30), "Rank 1 Kennel"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 310, 120, 30), "Rank 1 Stable"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 350, 120, 30), "Rank 1 Tackhouse"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 390, 120, 30), "Rank 1 Fishery"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 430, 120, 30), "Rank 1 Weaponsmith"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 470, 120, 30), "Back"))
            {
                showProcess = false;
                buttonReady = true;
            }

            GUI.EndGroup();
        }

        if(showDefense)
        {
            int btWidth = 150;
            int btHeight = 310;
            int screenWidth = Screen.width;
            int screenHeight = Screen.height;
            int x = (screenWidth - btWidth)/2;
            int y = ((screenHeight - btHeight)/2);
            GUI.BeginGroup (new Rect (x, y, btWidth, btHeight));
            GUI.Box (new Rect (0,0,btWidth,btHeight) , "Linked Rank 1 Defensive");
            if (GUI.Button (new Rect (125,10,20,20), "X")) {
                showDefense = false;
            }

            if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Roadblock"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 10 Roadblock"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 Floating Docks"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 1 Lighthouse"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Training Grounds"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Watchtower"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 270, 120, 30), "Back"))
            {
                showDefense = false;
                buttonReady = true;
            }
    
            GUI.EndGroup();
        }

        if(showHappy)
        {
            int btWidth = 150;
            // 150 fits two items plus Back, which ends at y 140.
            int btHeight = 150;
            int screenWidth = Screen.width;
            int screenHeight = Screen.height;
            int x = (screenWidth - btWidth)/2;
            int y = ((screenHeight - btHeight)/2);
            GUI.BeginGroup (new Rect (x, y, btWidth, btHeight));
            GUI.Box (new Rect (0,0,btWidth,btHeight) , "Linked Rank 1 Happiness");
            if (GUI.Button (new Rect (125,10,20,20), "X")) {
                showHappy = false;
            }

            if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Chapel"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 1 Trading Port"))
            {
                building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button (new Rect (10, 110, 120, 30), "Back"))
            {
                showHappy = false;
                buttonReady = true;
            }
    
            GUI.EndGroup();
        }

        // The box is anchored from the right edge: its left side is at Screen.width - size.x - 15,
        // which is 1755 on a 1920-wide screen with the default size. Its top is pos.y + 110 = 120.
        if(buildHere || buildThere)
        {
            GUI.BeginGroup (new Rect(Screen.width - size.x - 15, pos.y+110, size.x+30, size.y+15));
            GUI.Box (new Rect (0,0,size.x+30,size.y+15), "Constructing Building");
            GUI.DrawTexture (new Rect (pos.x,pos.y+10, size.x, size.y),constBarEmpty);
            // The filled width follows the time left: with myTimer at 30 it is 150*(30/60) = 75.
            // The bar shrinks from full toward about 1/60 of its length as the build proceeds.
            GUI.DrawTexture (new Rect (pos.x,pos.y+10, size.x*(myTimer/60), size.y),constBarFull);
            GUI.EndGroup();
        }
    }

    /// <summary>
    /// Awake runs before the first Update or OnGUI, so these rotations are in place before any
    /// build uses them. They replace whatever was set on the public fields.
    /// </summary>
    public void Awake()
    {
        // (0, 90, 0) is a 90-degree turn about the vertical axis, used for the stages, the
        // finished building and the two-prefab path's structure.
        rotation1.eulerAngles = new Vector3(0, 90, 0);
        // Sets rotation2 to no rotation, for the terrain piece only.
        rotation2.eulerAngles = new Vector3(0, 0, 0);
    }
}
