/*
 * Runs a clickable build plot with a pop-up menu of buildings and a timed construction sequence. A
 * click opens a centred menu in `OnGUI`. Choosing a building loads prefabs from `Resources` and
 * raises a one-frame request flag. `Update` turns that request into a 60-second countdown that
 * swaps five construction pieces into place. Near the end it spawns the finished object, or a
 * terrain piece plus a building, and updates the public status flags. While a build runs,
 * `canBuild` stays false, which keeps every menu closed, and `OnGUI` draws a shrinking progress
 * bar from the same timer.
 */
using UnityEngine;

[System.Serializable]
public class BuildinMapInnCourt : MonoBehaviour {

    /// <summary>
    /// Opens the top-level menu. `OnMouseDown` sets it. The X button, any submenu button, or
    /// `Update` whenever `canBuild` is false clears it.
    /// </summary>
    public bool buttonReady = false;
    /// <summary>
    /// Each show flag opens one submenu panel. A submenu button also clears `buttonReady`, so
    /// normally only one panel is drawn at a time, and that panel's Back button reverses the swap.
    /// </summary>
    public bool showHomes = false;
    public bool showHarvest = false;
    public bool showProcess = false;
    public bool showDefense = false;
    public bool showHappy = false;

    /// <summary>
    /// While false, `Update` clears all six menu flags every frame, so no panel can stay open.
    /// Every build button sets it false, and nothing in this class sets it back to true.
    /// </summary>
    public bool canBuild = true;

    /// <summary>
    /// `buildConst` is a request the GUI raises for the single-prefab path. `Update` consumes it on
    /// its next pass and sets `buildHere`, which then stays true for the whole countdown.
    /// </summary>
    public bool buildHere = false;
    public bool buildConst = false;

    // Variables for Terrain Building Script
    public bool buildTer = false;
    /// <summary>
    /// `buildThere` is the terrain-path counterpart of `buildHere`. `buildTer` is raised by the GUI
    /// and consumed by `Update` in the same way as `buildConst`.
    /// </summary>
    public bool buildThere = false;

    // Variables passed to other Scripts
    public bool isBuilt = false;
    /// <summary>
    /// Every assignment in `Update` keeps `nowBuilding` and `notBuilding` opposite each other.
    /// `isBuilt` is set only at completion and is never cleared in this class.
    /// </summary>
    public bool nowBuilding = false;
    public bool notBuilding = true;

    // Construction Aniamtion Variables
    public GameObject construction1;
    /// <summary>
    /// These are the five construction stage objects. They are moved, not spawned: each is placed
    /// at `position1` in turn, then parked at `constPos`, so every one must be assigned before a
    /// build starts.
    /// </summary>
    public GameObject construction2;
    public GameObject construction3;
    public GameObject construction4;
    public GameObject construction5;

    // Land Building Variables
    public GameObject building;
    /// <summary>
    /// Holds the instance spawned from `building` at the end of the land path. `building` itself is
    /// overwritten by whichever menu button was last pressed.
    /// </summary>
    public GameObject buildNow;

    // Terrain Building Variables
    private GameObject constDef1;
    private GameObject constDef2;
    private GameObject constDef3;
    private GameObject constDef4;
    private GameObject constDef5;

    /// <summary>
    /// Prefabs for the terrain path. The GUI loads both as a pair, and at completion `bTerrain`
    /// becomes `terrainStill` and `tBuilding` becomes `terrainBuild`.
    /// </summary>
    public GameObject bTerrain;
    public GameObject tBuilding;

    public GameObject terrainStill;
    public GameObject terrainBuild;

    // Construction Graphic Variables
    public Vector2 pos = new Vector2(20, 10), size = new Vector2(150, 30);

    /// <summary>
    /// `pos` and `size` lay out the progress bar. The empty texture is drawn at the full `size.x`
    /// width, and the full texture on top is scaled by the remaining time.
    /// </summary>
    public Texture2D constBarEmpty;
    public Texture2D constBarFull;
    public object dConst1;
    public GameObject baseLot;
    /// <summary>
    /// Seconds left in the countdown. The stage marks at 48, 36, 24, 12 and 1 assume a start above
    /// 48, and the bar divides by 60, so other starting values change how much of the sequence and
    /// bar is seen.
    /// </summary>
    public float myTimer = 60f;
    /// <summary>
    /// `position1` and `rotation1` give the spot where each stage piece and the finished object
    /// appear. `constPos` and `constRot` give the spot where used pieces are parked. None of the
    /// four is assigned in this class.
    /// </summary>
    public Vector3 position1;
    public Quaternion rotation1;
    public Vector3 constPos;
    public Quaternion constRot;
    /// <summary>
    /// Rotation for the terrain piece only, so it spawns unrotated whatever `rotation1` holds.
    /// </summary>
    public Quaternion rotation2 = Quaternion.identity;

    /// <summary>
    /// Unity calls this when the object's collider is clicked. It only opens the menu, and if
    /// `canBuild` is already false the next `Update` closes it again.
    /// </summary>
    public virtual void OnMouseDown() {

        buttonReady = true;
    }
    
    /// <summary>
    /// Block order matters. The request block for each path runs before its countdown block, so the
    /// first timer tick and the start of construction happen in the same frame the request is
    /// consumed.
    /// </summary>
    public virtual void Update() {

        // This runs every frame, which also closes any panel still open after the player picked a
        // building.
        if (!canBuild) {
            
            buttonReady = false;
            showHomes = false;
            showHarvest = false;
            showProcess = false;
            showDefense = false;
            showHappy = false;
            
        }
        
        if (buildConst) {
            
            // Starts the land path: shows the first stage piece and marks the plot busy.
            canBuild = false;
            buildConst = false;
            construction1.transform.position = position1;
            construction1.transform.rotation = rotation1;
            buildHere = true;
            nowBuilding = true;
            notBuilding = false;
        }
        
        if (buildHere) {
            
            // Comparing the timer before and after this frame's tick detects the exact frame a
            // mark is crossed. For example, with 48.01 left and a 0.02 s frame the timer drops to
            // 47.99, so the 48 check fires once and never again.
            float prevTimer = myTimer;
            // The timer stops once it reaches zero, so it never runs further below zero.
            if (myTimer > 0) {
                myTimer -= Time.deltaTime;
            }
            
            // A swap happens on the frame where the timer crosses its mark. At 48, 36, 24 and
            // 12 seconds left, the next piece moves in
            // and the previous one is parked.
            if (prevTimer > 48 && myTimer <= 48) {
                // If one long frame crosses several marks, each matching block runs in order
                // within that frame, so the pieces still end in the right places.
                construction2.transform.position = position1;
                construction2.transform.rotation = rotation1;
                construction1.transform.position = constPos;
                construction1.transform.rotation = constRot;
            }
            
            if (prevTimer > 36 && myTimer <= 36) {
                construction3.transform.position = position1;
                construction3.transform.rotation = rotation1;
                construction2.transform.position = constPos;
                construction2.transform.rotation = constRot;
            }
            
                if (prevTimer > 24 && myTimer <= 24) {
                construction4.transform.position = position1;
                construction4.transform.rotation = rotation1;
                construction3.transform.position = constPos;
                construction3.transform.rotation = constRot;
            }
            
            if (prevTimer > 12 && myTimer <= 12) {
                construction5.transform.position = position1;
                construction5.transform.rotation = rotation1;
                construction4.transform.position = constPos;
                construction4.transform.rotation = constRot;
            }
            
            // Final step: park the last piece, spawn the finished building and report it built.
            // This runs once, on the frame the timer crosses 1 s.
            if (prevTimer > 1 && myTimer <= 1) {
                construction5.transform.position = constPos;
                construction5.transform.rotation = constRot;

                // The finished building spawns where the stage pieces stood, using the prefab the
                // menu loaded into `building`.
                buildNow = Object.Instantiate(building, position1, rotation1) as GameObject;
                isBuilt = true;
                nowBuilding = false;
                notBuilding = true;
            }
            
            // This ends the countdown on the crossing frame and every later one. If the timer
            // already starts at or below 1, the path stops without spawning anything.
            if (myTimer <= 1) {
                buildHere = false;
            }
        }
        
        if (buildTer) {
            
            // Starts the terrain path with the same first stage and the same busy flags as the
            // land path.
            canBuild = false;
            buildTer = false;
            construction1.transform.position = position1;
            construction1.transform.rotation = rotation1;
            buildThere = true;
            nowBuilding = true;
            notBuilding = false;
        }
        
        if (buildThere) {
            
            // Uses the same crossing detection and the same shared timer as the land path. Only
            // the completion block differs.
            float prevTimer = myTimer;
            if (myTimer > 0) {
                myTimer -= Time.deltaTime;
            }
            
            if (prevTimer > 48 && myTimer <= 48) {
                construction2.transform.position = position1;
                construction2.transform.rotation = rotation1;
                construction1.transform.position = constPos;
                construction1.transform.rotation = constRot;
            }
            
            if (prevTimer > 36 && myTimer <= 36) {
                construction3.transform.position = position1;
                construction3.transform.rotation = rotation1;
                construction2.transform.position = constPos;
                construction2.transform.rotation = constRot;
            }
            
                if (prevTimer > 24 && myTimer <= 24) {
                construction4.transform.position = position1;
                construction4.transform.rotation = rotation1;
                construction3.transform.position = constPos;
                construction3.transform.rotation = constRot;
            }
            
            if (prevTimer > 12 && myTimer <= 12) {
                construction5.transform.position = position1;
                construction5.transform.rotation = rotation1;
                construction4.transform.position = constPos;
                construction4.transform.rotation = constRot;
            }
            
            if (prevTimer > 1 && myTimer <= 1) {
                // Spawns two objects: the terrain at `rotation2` and the building on it at
                // `rotation1`. Both are placed at `position1`.
                terrainStill = Object.Instantiate(bTerrain, position1, rotation2) as GameObject;
                terrainBuild = Object.Instantiate(tBuilding, position1, rotation1) as GameObject;
                construction5.transform.position = constPos;
                construction5.transform.rotation = constRot;
                isBuilt = true;
                nowBuilding = false;
                notBuilding = true;
            }
            
            // Stops the terrain countdown under the same rule as the land path.
            if (myTimer <= 1) {
                buildThere = false;
            }
        }
    }

    /// <summary>
    /// Unity may call this several times per frame, once per GUI event. Each panel is drawn while
    /// its flag is true, and a button returns true on the event where it is clicked.
    /// </summary>
    public virtual void OnGUI() {

        // create valid buidling GUI
        if (buttonReady) {
            // Centres the panel with integer arithmetic. On a 1920x1080 screen, (1920 - 150) / 2 =
            // 885 and (1080 - 310) / 2 = 385.
            var w = 150;
            var h = 310;
            var sw = Screen.width;
            var sh = Screen.height;
            var wh = (sw - w) / 2;
            var hh = (sh - h) / 2;
            
            GUI.BeginGroup(new Rect(wh, hh, w, h));
            GUI.Box(new Rect(0, 0, w, h), "Build Something!");
            
            if (GUI.Button(new Rect(125, 10, 20, 20), "X")) { buttonReady = false; }

            // The one choice on the main panel that uses the terrain path, loading a building
            // prefab and a terrain prefab as a pair.
            if (GUI.Button(new Rect(10, 30, 120, 30), "Build Exclusive")) {

                tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 2 Orchards");
                bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Orchards Trees");

                buildTer = true;
                canBuild = false;
            }

            // Loads a single prefab and uses the land path.
            if (GUI.Button(new Rect(10, 70, 120, 30), "Build Linked")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");

                buildConst = true;
                canBuild = false;
            }

            // The remaining main-panel buttons swap this panel for a submenu. Their Back buttons
            // restore it.
            if (GUI.Button(new Rect(10, 110, 120, 30), "Linked Housing")) {

                showHomes = true;
                buttonReady = false;
            }

            if (GUI.Button(new Rect(10, 150, 120, 30), "Linked Harvesting")) {

                showHarvest = true;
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

        // Create home building display
        if (showHomes) {
            // This panel is taller so its nine buildings plus Back fit. The rows sit 40 px apart
            // starting at y = 30, so Back at y = 390 ends at 420, inside the 430 height.
            var w2 = 150;
            var h2 = 430;
            
            var sw2 = Screen.width;
            var sh2 = Screen.height;
            var wh2 = (sw2 - w2) / 2;
            var hh2 = (sh2 - h2) / 2;
            
            GUI.BeginGroup(new Rect(wh2, hh2, w2, h2));
            GUI.Box(new Rect(0, 0, w2, h2), "Linked Housing");
            
            if (GUI.Button(new Rect(125, 10, 20, 20), "X")) { showHomes = false; }

            // Every housing choice uses the land path, replacing `building` and raising
            // `buildConst`.
            if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Cottage")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 5 Cottage")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 House")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 5 House")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 7 House")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 230, 120, 30), "R1 Apartment Bldg")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 270, 120, 30), "R5 Apartment Bldg")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Tenement")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 350, 120, 30), "Rank 3 Tenement")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");

                buildConst = true;
                canBuild = false;
            }

            // Back returns to the main panel without starting a build.
            if (GUI.Button(new Rect(10, 390, 120, 30), "Back")) {
                showHomes = false;
                buttonReady = true;
            }
            
            GUI.EndGroup();
        }

        // Create harvest building display
        if (showHarvest) {

            // The harvest panel mixes both paths: the first four buttons load one prefab, and
            // Pasture and Quarry load a building-and-terrain pair.
            var w3 = 150;
            var h3 = 310;
            
            var sw3 = Screen.width;
            var sh3 = Screen.height;
            var wh3 = (sw3 - w3) / 2;
            var hh3 = (sh3 - h3) / 2;
            
            GUI.BeginGroup(new Rect(wh3, hh3, w3, h3));
            GUI.Box(new Rect(0, 0, w3, h3), "Linked Rank 1");
            
            if (GUI.Button(new Rect(125, 10, 20, 20), "X")) { showHarvest = false; }

            if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Farm")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 70, 120, 30), "R1 Fishing Pier")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 110, 120, 30), "R1 Hunting Camp")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 150, 120, 30), "R5 Hunting Camp")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Pasture")) {

                // The pasture and quarry choices fill `tBuilding` and `bTerrain`, so the terrain
                // countdown spawns two objects at completion.
                tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
                bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");

                buildTer = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Quarry")) {

                tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
                bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");

                buildTer = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 270, 120, 30), "Back")) {
                showHarvest = false;
                buttonReady = true;
            }
            
            GUI.EndGroup();
        }

        // Create process building display
        if (showProcess) {
            // At 510 px this panel fits eleven buildings plus Back, whose row at y = 470 ends at
            // 500.
            var w4 = 150;
            var h4 = 510;
            
            var sw4 = Screen.width;
            var sh4 = Screen.height;
            var wh4 = (sw4 - w4) / 2;
            var hh4 = (sh4 - h4) / 2;
            
            GUI.BeginGroup(new Rect(wh4, hh4, w4, h4));
            GUI.Box(new Rect(0, 0, w4, h4), "Linked Rank 1");
            
            if (GUI.Button(new Rect(125, 10, 20, 20), "X")) { showProcess = false; }

            if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Bakery")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Bank")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Brickmaker")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Butcher Shop")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Grocer")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Jewelcutter")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 270, 120, 30), "Rank 1 Kennel")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Stable")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 350, 120, 30), "Rank 1 Tackhouse")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 390, 120, 30), "Rank 1 Fishery")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 430, 120, 30), "Rank 1 Weaponsmith")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 470, 120, 30), "Back")) {
                showProcess = false;
                buttonReady = true;
            }
            
            GUI.EndGroup();
        }

        // Create defense risty building display
        if (showDefense) {
            // Six defensive buildings, all on the land path, with Back at y = 270 ending at 300
            // inside the 310 height.
            var w5 = 150;
            var h5 = 310;
            
            var sw5 = Screen.width;
            var sh5 = Screen.height;
            var wh5 = (sw5 - w5) / 2;
            var hh5 = (sh5 - h5) / 2;
            
            GUI.BeginGroup(new Rect(wh5, hh5, w5, h5));
            GUI.Box(new Rect(0, 0, w5, h5), "Linked Rank 1 Defensive");
            
            if (GUI.Button(new Rect(125, 10, 20, 20), "X")) { showDefense = false; }

            if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Roadblock")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 10 Roadblock")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Floating Docks")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Lighthouse")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Training Grounds")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Watchtower")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 270, 120, 30), "Back")) {
                showDefense = false;
                buttonReady = true;
            }
            
            GUI.EndGroup();
        }

        // Create happiness risty building display
        if (showHappy) {
            // The shortest panel: two buildings and Back at y = 110, ending at 140 inside the 150
            // height.
            var w6 = 150;
            var h6 = 150;
            
            var sw6 = Screen.width;
            var sh6 = Screen.height;
            var wh6 = (sw6 - w6) / 2;
            var hh6 = (sh6 - h6) / 2;
            
            GUI.BeginGroup(new Rect(wh6, hh6, w6, h6));
            GUI.Box(new Rect(0, 0, w6, h6), "Linked Rank 1 Happiness");
            
            if (GUI.Button(new Rect(125, 10, 20, 20), "X")) { showHappy = false; }

            if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Chapel")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Trading Port")) {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");

                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 110, 120, 30), "Back")) {
                showHappy = false;
                buttonReady = true;
            }
            
            GUI.EndGroup();
        }

        // Create construction meter for animation
        if (buildHere || buildThere) {
            // Shown while either countdown runs. The group sits 15 px in from the right edge, and
            // its width of `size.x` plus 30 leaves a margin around the bar.
            GUI.BeginGroup(new Rect(Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
            GUI.Box(new Rect(0, 0, size.x + 30, size.y + 15), "Constructing Building");
            GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
            // The filled width follows the remaining time. With `size.x` at 150 and 30 seconds
            // left, 150 × 30 / 60 = 75 px, so the bar empties as construction proceeds.
            GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * (myTimer / 60), size.y), constBarFull);
            GUI.EndGroup();
        }
    }
    
    /// <summary>
    /// Sets the terrain rotation to zero Euler angles before any build can start.
    /// </summary>
    public virtual void Awake() {

        rotation2.eulerAngles = new Vector3(0, 0, 0);
    }
}
