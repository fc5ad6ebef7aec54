/*
 * Runs a clickable build lot. Clicking the object opens a menu tree drawn in OnGUI. Picking an
 * entry loads a prefab from Resources and raises a one-shot request flag, which Update picks up on
 * its next run. Update then runs a 60-second countdown in myTimer: at fixed marks it steps five
 * scaffold objects onto the lot, parking each replaced one at constPos, and at the end it spawns
 * the chosen prefab, or a terrain and structure pair, at position1. OnGUI and Update share state
 * only through the public bool fields, so a button press takes effect on the following Update.
 * While a countdown runs, OnGUI also draws a bar sized by the time remaining.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class BuildController3 : MonoBehaviour
{
    /// <summary>
    /// Opens the root "Build Something!" panel. OnMouseDown and each submenu's Back button set it,
    /// and Update clears it on every frame while canBuild is false.
    /// </summary>
    public bool buttonReady;
    public bool showHomes;
    public bool showHarvest;
    public bool showProcess;
    public bool showDefense;
    public bool showHappy;
    /// <summary>
    /// Gates the menus. Once a build is chosen it becomes false, and Update then clears every panel
    /// flag on each frame. This class never sets it back to true.
    /// </summary>
    public bool canBuild = true;
    /// <summary>
    /// True while the single-prefab countdown runs; buildThere is the same for the terrain path.
    /// OnGUI shows the progress bar while either one is set.
    /// </summary>
    public bool buildHere;
    /// <summary>
    /// One-shot request for the single-prefab path. A menu button sets it, and the next Update
    /// clears it and turns it into buildHere, so the start-up block runs on one frame only.
    /// </summary>
    public bool buildConst;
    /// <summary>
    /// Same as buildConst but for the terrain path, which spawns bTerrain and tBuilding together.
    /// Update turns it into buildThere.
    /// </summary>
    public bool buildTer;
    public bool buildThere;
    public bool isBuilt;
    /// <summary>
    /// Wherever this class writes nowBuilding and notBuilding, it writes them together as
    /// opposites. isBuilt is set on the frame the final prefab is spawned.
    /// </summary>
    public bool nowBuilding;
    public bool notBuilding = true;
    /// <summary>
    /// Scaffold stages. They appear on the lot one at a time, in order 1 to 5, and each is moved to
    /// constPos once the next one replaces it.
    /// </summary>
    public GameObject construction1;
    public GameObject construction2;
    public GameObject construction3;
    public GameObject construction4;
    public GameObject construction5;
    /// <summary>
    /// Prefab chosen by the single-prefab menu entries. buildNow receives the instance spawned from
    /// it.
    /// </summary>
    public GameObject building;
    public GameObject buildNow;
    private GameObject constDef1;
    private GameObject constDef2;
    private GameObject constDef3;
    private GameObject constDef4;
    private GameObject constDef5;
    /// <summary>
    /// Terrain-path prefabs. bTerrain is spawned with rotation2 and tBuilding with rotation1;
    /// terrainStill and terrainBuild receive the spawned instances.
    /// </summary>
    public GameObject bTerrain;
    public GameObject tBuilding;
    public GameObject terrainStill;
    public GameObject terrainBuild;
    /// <summary>
    /// pos is the bar's offset inside its group, and size is the bar's full width and height. OnGUI
    /// also uses size.x to place the group against the right edge of the screen.
    /// </summary>
    public Vector2 pos = new Vector2(20f, 10f);
    public Vector2 size = new Vector2(150f, 30f);
    public Texture2D constBarEmpty;
    public Texture2D constBarFull;
    public object dConst1;
    public GameObject baseLot;
    /// <summary>
    /// Countdown in seconds, shared by both build paths. The 60 matches the divisor OnGUI uses for
    /// the bar fraction, and the stage marks 48, 36, 24, 12 and 1 are compared against it.
    /// </summary>
    public float myTimer = 60f;
    /// <summary>
    /// Spot where scaffolds and finished prefabs are placed. constPos and constRot below are where
    /// replaced scaffolds are parked.
    /// </summary>
    public Vector3 position1;
    /// <summary>
    /// Awake overwrites both rotations, so any values set for them in the inspector do not survive
    /// start-up.
    /// </summary>
    public Quaternion rotation1 = Quaternion.identity;
    public Vector3 constPos;
    public Quaternion constRot;
    public Quaternion rotation2 = Quaternion.identity;

    /// <summary>
    /// Unity calls this when the object's collider is clicked. It only opens the root panel; if
    /// canBuild is already false, the next Update closes it again.
    /// </summary>
    public virtual void OnMouseDown()
    {
        buttonReady = true;
    }

    public virtual void Update()
    {
        // While building is allowed the menu flags are left alone. Otherwise all of them are
        // cleared each frame, which is what closes a panel on the frame after a build button is
        // pressed.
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
        // Starts the single-prefab path: construction1 goes onto the lot as the first stage, and
        // the countdown below begins on this same frame.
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
            // Snapshot taken before the decrement, so each mark below is tested as a crossing.
            // Example: at 60 fps the timer moves from about 48.005 to 47.988; lastTimer > 48 and
            // myTimer <= 48 both hold on that frame and never again.
            var lastTimer = myTimer;
            // The guard stops the decrement once the timer is at or below zero, so the value can
            // go at most one frame's deltaTime below zero.
            if (myTimer > 0.0)
                myTimer -= Time.deltaTime;
            // Each stage swap runs once, on the frame the timer passes its mark.
            if (lastTimer > 48.0 && myTimer <= 48.0)
            {
                // Fires 12 seconds after the start (60 down to 48). The marks are tested in
                // falling order, so if one long frame crosses several of them, every swap still
                // runs in sequence and the latest stage ends up on the lot.
                construction2.transform.position = position1;
                construction2.transform.rotation = rotation1;
                construction1.transform.position = constPos;
                construction1.transform.rotation = constRot;
            }
            if (lastTimer > 36.0 && myTimer <= 36.0)
            {
                construction3.transform.position = position1;
                construction3.transform.rotation = rotation1;
                construction2.transform.position = constPos;
                construction2.transform.rotation = constRot;
            }
            if (lastTimer > 24.0 && myTimer <= 24.0)
            {
                construction4.transform.position = position1;
                construction4.transform.rotation = rotation1;
                construction3.transform.position = constPos;
                construction3.transform.rotation = constRot;
            }
            if (lastTimer > 12.0 && myTimer <= 12.0)
            {
                // Last scaffold swap. With the final mark at 1, construction5 stays on the lot for
                // 11 seconds instead of 12.
                construction5.transform.position = position1;
                construction5.transform.rotation = rotation1;
                construction4.transform.position = constPos;
                construction4.transform.rotation = constRot;
            }
            // Final step, once, on the frame the timer passes 1: the scaffolding is parked and the
            // chosen building prefab is spawned at position1 with rotation1.
            if (lastTimer > 1.0 && myTimer <= 1.0)
            {
                construction5.transform.position = constPos;
                construction5.transform.rotation = constRot;
                // building holds whatever Resources.Load returned for the last button pressed.
                // Resources.Load gives null when no asset exists at the path, and that value only
                // reaches Instantiate here, near the end of the countdown.
                buildNow = (GameObject)Instantiate(building, position1, rotation1);
                isBuilt = true;
                nowBuilding = false;
                notBuilding = true;
            }
            // Ends the path once the timer reaches 1, so the bar disappears at about 1/60 of its
            // full width. myTimer keeps that value afterwards.
            if (myTimer <= 1.0)
                buildHere = false;
        }
        // Starts the terrain path the same way as buildConst, but it sets buildThere, so the
        // countdown below spawns two prefabs.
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
        // The rest of Update is the terrain countdown. It repeats the single-prefab stage marks
        // against the same myTimer.
        if (!buildThere)
            return;
        // Same crossing snapshot as lastTimer above.
        var lastTerTimer = myTimer;
        if (myTimer > 0.0)
            myTimer -= Time.deltaTime;
        if (lastTerTimer > 48.0 && myTimer <= 48.0)
        {
            construction2.transform.position = position1;
            construction2.transform.rotation = rotation1;
            construction1.transform.position = constPos;
            construction1.transform.rotation = constRot;
        }
        if (lastTerTimer > 36.0 && myTimer <= 36.0)
        {
            construction3.transform.position = position1;
            construction3.transform.rotation = rotation1;
            construction2.transform.position = constPos;
            construction2.transform.rotation = constRot;
        }
        if (lastTerTimer > 24.0 && myTimer <= 24.0)
        {
            construction4.transform.position = position1;
            construction4.transform.rotation = rotation1;
            construction3.transform.position = constPos;
            construction3.transform.rotation = constRot;
        }
        if (lastTerTimer > 12.0 && myTimer <= 12.0)
        {
            construction5.transform.position = position1;
            construction5.transform.rotation = rotation1;
            construction4.transform.position = constPos;
            construction4.transform.rotation = constRot;
        }
        if (lastTerTimer > 1.0 && myTimer <= 1.0)
        {
            // The ground piece uses rotation2, which is identity after Awake, while the structure
            // uses rotation1, a 270 degree turn about Y. Both spawn at the same point but face
            // differently.
            terrainStill = (GameObject)Instantiate(bTerrain, position1, rotation2);
            terrainBuild = (GameObject)Instantiate(tBuilding, position1, rotation1);
            construction5.transform.position = constPos;
            construction5.transform.rotation = constRot;
            isBuilt = true;
            nowBuilding = false;
            notBuilding = true;
        }
        // Mirrors the single-prefab shutdown once the timer reaches 1.
        if (myTimer > 1.0)
            return;
        buildThere = false;
    }

    public virtual void OnGUI()
    {
        // OnGUI can run several times per frame, once for each GUI event. GUI.Button returns true
        // only on the event that carries the click, so each press sets its flags once.
        if (buttonReady)
        {
            // Centering uses integer division. On a 1920x1080 screen, left = (1920 - 150) / 2 =
            // 885 and top = (1080 - 310) / 2 = 385; an odd difference is truncated, so a width of
            // 1919 gives 884.
            var width = 150;
            var height = 310;
            var screenWidth = Screen.width;
            var screenHeight = Screen.height;
            var left = (screenWidth - width) / 2;
            var top = (screenHeight - height) / 2;
            // Rects between BeginGroup and EndGroup are relative to the group's origin and are
            // clipped to its 150 px width.
            GUI.BeginGroup(new Rect(left, top, width, height));
            GUI.Box(new Rect(0.0f, 0.0f, width, height), "Build Something!");
            // The close button sits 125 px in, leaving 5 px to the panel's right edge.
            if (GUI.Button(new Rect(125f, 10f, 20f, 20f), "X"))
                buttonReady = false;
            // Load paths are relative to a Resources folder. This entry and "Build Linked" each
            // pick a fixed prefab instead of opening a submenu.
            if (GUI.Button(new Rect(10f, 30f, 120f, 30f), "Build Exclusive"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Colonnade");
                buildConst = true;
                // Once canBuild is false, the next Update clears this panel and consumes
                // buildConst, both in the same pass.
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 70f, 120f, 30f), "Build Linked"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 110f, 120f, 30f), "Linked Housing"))
            {
                // Submenu entries switch panels by raising their own show flag and lowering
                // buttonReady; their Back buttons do the reverse.
                showHomes = true;
                buttonReady = false;
            }
            if (GUI.Button(new Rect(10f, 150f, 120f, 30f), "Linked Harvesting"))
            {
                showHarvest = true;
                buttonReady = false;
            }
            if (GUI.Button(new Rect(10f, 190f, 120f, 30f), "Linked Processing"))
            {
                showProcess = true;
                buttonReady = false;
            }
            if (GUI.Button(new Rect(10f, 230f, 120f, 30f), "Linked Defense"))
            {
                showDefense = true;
                buttonReady = false;
            }
            if (GUI.Button(new Rect(10f, 270f, 120f, 30f), "Linked Happiness"))
            {
                showHappy = true;
                buttonReady = false;
            }
            GUI.EndGroup();
        }
        if (showHomes)
        {
            var width = 150;
            // 430 px holds nine entries plus Back. Rows start at 30 and step by 40, so Back at 390
            // ends at 420, leaving a 10 px margin.
            var height = 430;
            var screenWidth = Screen.width;
            var screenHeight = Screen.height;
            var left = (screenWidth - width) / 2;
            var top = (screenHeight - height) / 2;
            GUI.BeginGroup(new Rect(left, top, width, height));
            GUI.Box(new Rect(0.0f, 0.0f, width, height), "Linked Housing");
            if (GUI.Button(new Rect(125f, 10f, 20f, 20f), "X"))
                showHomes = false;
            if (GUI.Button(new Rect(10f, 30f, 120f, 30f), "Rank 1 Cottage"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 70f, 120f, 30f), "Rank 5 Cottage"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 110f, 120f, 30f), "Rank 1 House"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 150f, 120f, 30f), "Rank 5 House"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 190f, 120f, 30f), "Rank 7 House"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 230f, 120f, 30f), "R1 Apartment Bldg"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 270f, 120f, 30f), "R5 Apartment Bldg"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 310f, 120f, 30f), "Rank 1 Tenement"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 350f, 120f, 30f), "Rank 3 Tenement"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 390f, 120f, 30f), "Back"))
            {
                showHomes = false;
                buttonReady = true;
            }
            GUI.EndGroup();
        }
        // This panel mixes both build paths: the first four entries set building, and the last two
        // set the terrain pair.
        if (showHarvest)
        {
            var width = 150;
            var height = 310;
            var screenWidth = Screen.width;
            var screenHeight = Screen.height;
            var left = (screenWidth - width) / 2;
            var top = (screenHeight - height) / 2;
            GUI.BeginGroup(new Rect(left, top, width, height));
            GUI.Box(new Rect(0.0f, 0.0f, width, height), "Linked Rank 1");
            if (GUI.Button(new Rect(125f, 10f, 20f, 20f), "X"))
                showHarvest = false;
            if (GUI.Button(new Rect(10f, 30f, 120f, 30f), "Rank 1 Farm"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 70f, 120f, 30f), "R1 Fishing Pier"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 110f, 120f, 30f), "R1 Hunting Camp"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 150f, 120f, 30f), "R5 Hunting Camp"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 190f, 120f, 30f), "Rank 1 Pasture"))
            {
                // Pasture and Quarry use the terrain path. They fill tBuilding and bTerrain
                // instead of building and raise buildTer.
                tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
                bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
                buildTer = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 230f, 120f, 30f), "Rank 1 Quarry"))
            {
                tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
                bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
                buildTer = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 270f, 120f, 30f), "Back"))
            {
                showHarvest = false;
                buttonReady = true;
            }
            GUI.EndGroup();
        }
        if (showProcess)
        {
            var width = 150;
            // Eleven entries plus Back at 40 px steps: Back sits at 30 + 11 × 40 = 470 and ends at
            // 500 inside the 510 px panel.
            var height = 510;
            var screenWidth = Screen.width;
            var screenHeight = Screen.height;
            var left = (screenWidth - width) / 2;
            var top = (screenHeight - height) / 2;
            GUI.BeginGroup(new Rect(left, top, width, height));
            GUI.Box(new Rect(0.0f, 0.0f, width, height), "Linked Rank 1");
            if (GUI.Button(new Rect(125f, 10f, 20f, 20f), "X"))
                showProcess = false;
            if (GUI.Button(new Rect(10f, 30f, 120f, 30f), "Rank 1 Bakery"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 70f, 120f, 30f), "Rank 1 Bank"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 110f, 120f, 30f), "Rank 1 Brickmaker"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 150f, 120f, 30f), "Rank 1 Butcher Shop"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 190f, 120f, 30f), "Rank 1 Grocer"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 230f, 120f, 30f), "Rank 1 Jewelcutter"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 270f, 120f, 30f), "Rank 1 Kennel"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 310f, 120f, 30f), "Rank 1 Stable"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 350f, 120f, 30f), "Rank 1 Tackhouse"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 390f, 120f, 30f), "Rank 1 Fishery"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 430f, 120f, 30f), "Rank 1 Weaponsmith"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 470f, 120f, 30f), "Back"))
            {
                showProcess = false;
                buttonReady = true;
            }
            GUI.EndGroup();
        }
        if (showDefense)
        {
            var width = 150;
            // Six entries plus Back fit the same 310 px height as the root panel, with Back at 270
            // ending at 300.
            var height = 310;
            var screenWidth = Screen.width;
            var screenHeight = Screen.height;
            var left = (screenWidth - width) / 2;
            var top = (screenHeight - height) / 2;
            GUI.BeginGroup(new Rect(left, top, width, height));
            GUI.Box(new Rect(0.0f, 0.0f, width, height), "Linked Rank 1 Defensive");
            if (GUI.Button(new Rect(125f, 10f, 20f, 20f), "X"))
                showDefense = false;
            if (GUI.Button(new Rect(10f, 30f, 120f, 30f), "Rank 1 Roadblock"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 70f, 120f, 30f), "Rank 10 Roadblock"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 110f, 120f, 30f), "Rank 1 Floating Docks"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 150f, 120f, 30f), "Rank 1 Lighthouse"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 190f, 120f, 30f), "Rank 1 Training Grounds"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 230f, 120f, 30f), "Rank 1 Watchtower"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 270f, 120f, 30f), "Back"))
            {
                showDefense = false;
                buttonReady = true;
            }
            GUI.EndGroup();
        }
        if (showHappy)
        {
            var width = 150;
            // Two entries plus Back: Back at 110 ends at 140 inside the 150 px panel.
            var height = 150;
            var screenWidth = Screen.width;
            var screenHeight = Screen.height;
            var left = (screenWidth - width) / 2;
            var top = (screenHeight - height) / 2;
            GUI.BeginGroup(new Rect(left, top, width, height));
            GUI.Box(new Rect(0.0f, 0.0f, width, height), "Linked Rank 1 Happiness");
            if (GUI.Button(new Rect(125f, 10f, 20f, 20f), "X"))
                showHappy = false;
            if (GUI.Button(new Rect(10f, 30f, 120f, 30f), "Rank 1 Chapel"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 70f, 120f, 30f), "Rank 1 Trading Port"))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10f, 110f, 120f, 30f), "Back"))
            {
                showHappy = false;
                buttonReady = true;
            }
            GUI.EndGroup();
        }
        // The progress bar is drawn only while a countdown is active, after any open panel.
        if (!buildHere && !buildThere)
            return;
        // Group x is Screen.width - size.x - 15. With the default 150 x 30 size that is
        // Screen.width - 165, and the group is 180 x 45 at y = pos.y + 110 = 120.
        GUI.BeginGroup(new Rect(Screen.width - size.x - 15f, pos.y + 110f, size.x + 30f, size.y + 15f));
        GUI.Box(new Rect(0.0f, 0.0f, size.x + 30f, size.y + 15f), "Constructing Building");
        GUI.DrawTexture(new Rect(pos.x, pos.y + 10f, size.x, size.y), constBarEmpty);
        // The empty texture is drawn first, then the full texture over it. The full texture's
        // width is size.x scaled by time left over 60, so at 30 s left it is 150 × 0.5 = 75 px and
        // the bar shrinks as the build goes on.
        GUI.DrawTexture(new Rect(pos.x, pos.y + 10f, size.x * (myTimer / 60f), size.y), constBarFull);
        GUI.EndGroup();
    }

    public virtual void Awake()
    {
        // rotation1 is a field rather than a property, so setting eulerAngles changes the stored
        // value itself. The 270 degree turn about Y is used for the scaffolds and the spawned
        // buildings.
        rotation1.eulerAngles = new Vector3(0.0f, 270f, 0.0f);
        // rotation2 is set to identity, the same value as its initializer. It is used only for the
        // terrain piece.
        rotation2.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
    }
}
