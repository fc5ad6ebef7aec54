/// <summary>
/// Lets the player click a map plot, open an immediate-mode build menu, pick a building from one of
/// several submenus, and watch a timed construction that ends by spawning the chosen prefab on the
/// plot. OnMouseDown opens the main menu. Each OnGUI build button loads a prefab through
/// Resources.Load, raises a one-frame request flag (buildConst or buildTer) and clears canBuild.
/// The next Update consumes that request, starts the matching countdown and closes every menu.
/// While the countdown runs, Update moves five scaffold objects through the plot position about
/// every twelve seconds, and OnGUI draws a progress bar from the same myTimer field. The
/// single-prefab path spawns building; the terrain path spawns a ground piece and a structure
/// together.
/// </summary>
[System.Serializable]
public class BuildinMapTemple : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Main build menu flag. A click on the plot sets it. It is cleared by the X button, by any
    /// category button, and by Update on every frame while canBuild is false.
    /// </summary>
    public bool buttonReady;
    /// <summary>
    /// Each show flag draws one submenu in OnGUI. The main menu's category buttons set one flag and
    /// clear buttonReady, so only one menu is open at a time unless the fields are set from
    /// elsewhere.
    /// </summary>
    public bool showHomes;
    public bool showHarvest;
    public bool showProcess;
    public bool showDefense;
    public bool showHappy;
    /// <summary>
    /// Starts true. Every build button and both start steps in Update set it false, and nothing in
    /// this class sets it true again, so once a build is chosen the menus stay shut.
    /// </summary>
    public bool canBuild = true;
    /// <summary>
    /// buildHere marks the single-prefab countdown as running. buildConst is the one-frame request
    /// from OnGUI that turns it on.
    /// </summary>
    public bool buildHere;
    public bool buildConst;
    /// <summary>
    /// buildTer and buildThere play the same roles as buildConst and buildHere for the two-piece
    /// terrain path.
    /// </summary>
    public bool buildTer;
    public bool buildThere;
    public bool isBuilt;
    public bool nowBuilding;
    public bool notBuilding = true;

    /// <summary>
    /// Five scaffold objects are shown one at a time at position1. Each stage moves the next one in
    /// and parks the previous one at constPos.
    /// </summary>
    public UnityEngine.GameObject construction1;
    public UnityEngine.GameObject construction2;
    public UnityEngine.GameObject construction3;
    public UnityEngine.GameObject construction4;
    public UnityEngine.GameObject construction5;
    /// <summary>
    /// Prefab chosen by the last single-prefab button pressed. buildNow keeps the instance spawned
    /// when the countdown finishes.
    /// </summary>
    public UnityEngine.GameObject building;
    public UnityEngine.GameObject buildNow;
    UnityEngine.GameObject constDef1;
    UnityEngine.GameObject constDef2;
    UnityEngine.GameObject constDef3;
    UnityEngine.GameObject constDef4;
    UnityEngine.GameObject constDef5;
    /// <summary>
    /// Ground and structure prefabs for the terrain path, loaded together by the Pasture and Quarry
    /// buttons. terrainStill and terrainBuild keep the spawned instances.
    /// </summary>
    public UnityEngine.GameObject bTerrain;
    public UnityEngine.GameObject tBuilding;
    public UnityEngine.GameObject terrainStill;
    public UnityEngine.GameObject terrainBuild;

    /// <summary>
    /// Progress bar layout. pos.x is the bar's left inset inside its panel, pos.y shifts both the
    /// panel and the bar down, and size is the bar's full width and height.
    /// </summary>
    public UnityEngine.Vector2 pos = new UnityEngine.Vector2(20, 10);
    public UnityEngine.Vector2 size = new UnityEngine.Vector2(150, 30);
    public UnityEngine.Texture2D constBarEmpty;
    public UnityEngine.Texture2D constBarFull;

    public object dConst1;

    public UnityEngine.GameObject baseLot;
    /// <summary>
    /// Seconds left in the construction. The thresholds 48, 36, 24, 12 and 1 split the default 60
    /// into stages, and the bar divides by 60, so the bar is only full when the countdown starts at
    /// 60.
    /// </summary>
    public float myTimer = 60;

    /// <summary>
    /// position1 and rotation1 are the build spot for every scaffold and finished piece. constPos
    /// and constRot are the parking spot a scaffold goes to when its stage ends.
    /// </summary>
    public UnityEngine.Vector3 position1;
    public UnityEngine.Quaternion rotation1;
    public UnityEngine.Vector3 constPos;
    public UnityEngine.Quaternion constRot;
    /// <summary>
    /// Zero rotation given to the terrain piece, so the ground spawns unrotated whatever rotation1
    /// is.
    /// </summary>
    public UnityEngine.Quaternion rotation2 = UnityEngine.Quaternion.identity;

    /// <summary>
    /// Unity calls this when the object's collider is clicked. It only opens the main menu; Update
    /// closes it again at once while canBuild is false.
    /// </summary>
    public void OnMouseDown()
    {
        buttonReady = true;
    }

    /// <summary>
    /// Drives the whole construction state machine each frame: close menus, start a requested
    /// build, advance the countdown and stage swaps, then spawn and finish.
    /// </summary>
    public void Update()
    {
        // Only the else branch does work. Once a build has been chosen, every menu flag is forced
        // off each frame, so a click that sets buttonReady never keeps a menu open.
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

        // This check comes before the buildHere block, so the frame that starts the build also
        // takes the first countdown step. Placing construction1 here makes the first scaffold
        // appear at the plot right away.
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
            // The previous value lets each stage check fire only on the frame the timer crosses
            // its threshold. If one long frame takes the timer from 49 to 35, both the 48 and the
            // 36 blocks run in order: construction2 moves in and is parked again, and
            // construction3 ends at position1, which matches the normal sequence.
            float prevTimer = myTimer;
            if (myTimer > 0)
            {
                myTimer -= UnityEngine.Time.deltaTime;
            }


            // Each stage check fires once, on the frame whose countdown passes its threshold, for
            // example 48.
            if (prevTimer > 48 && myTimer <= 48)
            {
                // The swap always moves the incoming scaffold to the plot before parking the
                // outgoing one, so exactly one stage stands at position1 after each crossing.
                construction2.transform.position = position1;
                construction2.transform.rotation = rotation1;
                construction1.transform.position = constPos;
                construction1.transform.rotation = constRot;
            }

            // Stages rely on the countdown starting above 48. If myTimer starts at, say, 30, the
            // 48 and 36 crossings never happen, and construction1 stays at the plot while later
            // scaffolds are added beside it.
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

            // Final window: the last scaffold is parked, the building is spawned, and the plot is
            // marked built. This block runs on the frame whose countdown passes 1.
            if (prevTimer > 1 && myTimer <= 1)
            {
                construction5.transform.position = constPos;
                construction5.transform.rotation = constRot;
                // building must be non-null here. Resources.Load returns null when no asset under
                // a Resources folder matches the button's path, and Instantiate then throws
                // instead of spawning.
                buildNow = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(building, position1, rotation1);
                isBuilt = true;
                nowBuilding = false;
                notBuilding = true;
            }

            // This check is kept separate from the crossing check above so the countdown always
            // stops once the timer reaches 1. If myTimer started at 1 or less, the flag still
            // clears on the first frame, but nothing is spawned.
            if (myTimer <= 1)
            {
                buildHere = false;
            }
        }

        // Starts the terrain path the same way buildConst starts the single-prefab path. It also
        // runs before its countdown block, so the first step happens in the same frame.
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

        // This countdown repeats the buildHere thresholds and swaps. The two blocks must be
        // changed together, or the two paths will stage differently.
        if (buildThere)
        {
            float prevTimer = myTimer;
            if (myTimer > 0)
            {
                myTimer -= UnityEngine.Time.deltaTime;
            }

            // Threshold checks use the same crossing test as the single-prefab path, so each fires
            // once per run.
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
                // Both pieces spawn at position1. The ground uses rotation2 (no rotation), while
                // the structure uses the plot's rotation1.
                terrainStill = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(bTerrain, position1, rotation2);
                terrainBuild = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(tBuilding, position1, rotation1);
                construction5.transform.position = constPos;
                construction5.transform.rotation = constRot;
                isBuilt = true;
                nowBuilding = false;
                notBuilding = true;
            }

            // This clears the terrain countdown on the same rule as buildHere, which also hides
            // the progress bar.
            if (myTimer <= 1)
            {
                buildThere = false;
            }
        }
    }

    /// <summary>
    /// Immediate-mode GUI that Unity may call several times per frame. GUI.Button returns true only
    /// for the click event, so each button's flags are set once and are picked up by the next
    /// Update.
    /// </summary>
    public void OnGUI()
    {
        if (buttonReady)
        {
            // Menus are centred with integer division. On a 1920x1080 screen with w 150 and h 310,
            // X = 885 and Y = 385.
            int w = 150, h = 310;
            int W = UnityEngine.Screen.width, H = UnityEngine.Screen.height;
            int X = (W - w) / 2, Y = (H - h) / 2;

            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(X, Y, w, h));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, w, h), "Build Something!");

            // The close button only hides this menu and leaves canBuild untouched, so a later
            // click on the plot can reopen it.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X"))
            {
                buttonReady = false;
            }
            // The two direct build buttons skip the submenus. Clearing canBuild makes the next
            // Update shut every menu, and buildConst starts the construction.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Build Exclusive"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Church");
                buildConst = true;
                canBuild = false;
            }

            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Build Linked"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
                buildConst = true;
                canBuild = false;
            }

            // Switching to a submenu in the same OnGUI pass works because the submenu blocks are
            // checked after this one, so the new menu draws at once.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Linked Housing"))
            {
                showHomes = true;
                buttonReady = false;
            }

            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Linked Harvesting"))
            {
                showHarvest = true;
                buttonReady = false;
            }

            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Linked Processing"))
            {
                showProcess = true;
                buttonReady = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "Linked Defense"))
            {
                showDefense = true;
                buttonReady = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "Linked Happiness"))
            {
                showHappy = true;
                buttonReady = false;
            }

            UnityEngine.GUI.EndGroup();
        }

        // Height 430 fits nine buildings plus Back. Buttons step 40 pixels from y 30, so Back at
        // 390 ends at 420, inside the box.
        if (showHomes)
        {
            int w = 150, h = 430;
            int W = UnityEngine.Screen.width, H = UnityEngine.Screen.height;
            int X = (W - w) / 2, Y = (H - h) / 2;

            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(X, Y, w, h));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, w, h), "Linked Housing");
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X"))
            {
                showHomes = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Cottage"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Rank 5 Cottage"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Rank 1 House"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Rank 5 House"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Rank 7 House"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "R1 Apartment Bldg"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "R5 Apartment Bldg"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 310, 120, 30), "Rank 1 Tenement"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 350, 120, 30), "Rank 3 Tenement"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
                buildConst = true;
                canBuild = false;
            }
            // Back hides this submenu and reopens the main menu in the same pass. Because this
            // block comes after the main menu block, the main menu first shows on the next OnGUI
            // call.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 390, 120, 30), "Back"))
            {
                showHomes = false;
                buttonReady = true;
            }

            UnityEngine.GUI.EndGroup();
        }

        // The harvesting list mixes both build paths. Farm, pier and camp use building, while
        // Pasture and Quarry use the two-piece terrain path.
        if (showHarvest)
        {
            int w = 150, h = 310;
            int W = UnityEngine.Screen.width, H = UnityEngine.Screen.height;
            int X = (W - w) / 2, Y = (H - h) / 2;

            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(X, Y, w, h));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, w, h), "Linked Rank 1");
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X"))
            {
                showHarvest = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Farm"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "R1 Fishing Pier"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "R1 Hunting Camp"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "R5 Hunting Camp"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
                buildConst = true;
                canBuild = false;
            }
            // Pasture loads a structure and a ground prefab and raises buildTer, so the countdown
            // ends with two instances instead of building.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Rank 1 Pasture"))
            {
                tBuilding = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
                bTerrain = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
                buildTer = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "Rank 1 Quarry"))
            {
                tBuilding = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
                bTerrain = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
                buildTer = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "Back"))
            {
                showHarvest = false;
                buttonReady = true;
            }

            UnityEngine.GUI.EndGroup();
        }

        if (showProcess)
        {
            // Height 510 fits eleven buildings plus Back at y 470, which ends at 500.
            int w = 150, h = 510;
            int W = UnityEngine.Screen.width, H = UnityEngine.Screen.height;
            int X = (W - w) / 2, Y = (H - h) / 2;

            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(X, Y, w, h));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, w, h), "Linked Rank 1");
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X"))
            {
                showProcess = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Bakery"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Rank 1 Bank"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Rank 1 Brickmaker"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Rank 1 Butcher Shop"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Rank 1 Grocer"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "Rank 1 Jewelcutter"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "Rank 1 Kennel"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 310, 120, 30), "Rank 1 Stable"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 350, 120, 30), "Rank 1 Tackhouse"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 390, 120, 30), "Rank 1 Fishery"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 430, 120, 30), "Rank 1 Weaponsmith"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
                buildConst = true;
                canBuild = false;
            }

            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 470, 120, 30), "Back"))
            {
                showProcess = false;
                buttonReady = true;
            }

            UnityEngine.GUI.EndGroup();
        }

        // Defensive submenu with six buildings plus Back at y 270; the box height of 310 leaves 10
        // pixels below it.
        if (showDefense)
        {
            int w = 150, h = 310;
            int W = UnityEngine.Screen.width, H = UnityEngine.Screen.height;
            int X = (W - w) / 2, Y = (H - h) / 2;

            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(X, Y, w, h));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, w, h), "Linked Rank 1 Defensive");
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X"))
            {
                showDefense = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Roadblock"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Rank 10 Roadblock"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Rank 1 Floating Docks"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Rank 1 Lighthouse"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Rank 1 Training Grounds"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "Rank 1 Watchtower"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "Back"))
            {
                showDefense = false;
                buttonReady = true;
            }
            UnityEngine.GUI.EndGroup();
        }

        if (showHappy)
        {
            // Height 150 fits two buildings plus Back at y 110, which ends at 140.
            int w = 150, h = 150;
            int W = UnityEngine.Screen.width, H = UnityEngine.Screen.height;
            int X = (W - w) / 2, Y = (H - h) / 2;

            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(X, Y, w, h));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, w, h), "Linked Rank 1 Happiness");
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X"))
            {
                showHappy = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Chapel"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Rank 1 Trading Port"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Back"))
            {
                showHappy = false;
                buttonReady = true;
            }
            UnityEngine.GUI.EndGroup();
        }

        // The bar is drawn while either countdown is active. Both paths share myTimer, so it reads
        // the same way for each.
        if (buildHere || buildThere)
        {
            // The panel is anchored to the right edge. With the defaults, a 1920-wide screen gives
            // x = 1755 and y = 120, and the panel is 180 by 45.
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(UnityEngine.Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, size.x + 30, size.y + 15), "Constructing Building");
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
            // The filled part shrinks as time runs out. At myTimer 30 with size.x 150, it is 75
            // pixels wide and is drawn over the empty texture from the same left edge.
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(pos.x, pos.y + 10, size.x * (myTimer / 60), size.y), constBarFull);
            UnityEngine.GUI.EndGroup();
        }
    }

    /// <summary>
    /// Sets rotation2 to zero Euler angles, the same value as its initializer, before any terrain
    /// piece can be spawned with it.
    /// </summary>
    public void Awake () {
	 rotation2.eulerAngles = new UnityEngine.Vector3(0,0,0);
	}
}
