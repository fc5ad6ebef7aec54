/// <summary>
/// Runs a click-driven build menu and a timed construction sequence for one lot. Clicking the
/// object opens a centred IMGUI menu. Picking an entry loads a prefab from Resources and raises a
/// one-frame request flag, which the next Update turns into a 60-second countdown. During the
/// countdown five scaffold objects take turns at position1 while the others are parked at constPos.
/// At the end the loaded prefab is instantiated there, either alone or as a terrain piece plus a
/// building. OnGUI and Update share state only through the public flags, the loaded prefab fields
/// and myTimer, which also drives the progress bar.
/// </summary>
[System.Serializable]
public class ConstructionPlacer2 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Shows the top-level menu in OnGUI. It is set by a click on this object and by each submenu's
    /// Back button, and cleared by X, by opening a submenu, or by Update once a build is chosen.
    /// </summary>
    public bool buttonReady;
    /// <summary>
    /// Each of these shows one submenu. Opening one from the main menu clears buttonReady, so only
    /// the chosen panel is drawn.
    /// </summary>
    public bool showHomes;
    public bool showHarvest;
    public bool showProcess;
    public bool showDefense;
    public bool showHappy;
    /// <summary>
    /// Gates the menus. Once a build is chosen it is set false, and from then on Update clears
    /// buttonReady and every show flag on each frame. Nothing in this class sets it back to true.
    /// </summary>
    public bool canBuild = true;
    /// <summary>
    /// True while a plain build counts down. It is set by the buildConst request and cleared when
    /// myTimer reaches 1.
    /// </summary>
    public bool buildHere;
    /// <summary>
    /// One-frame request raised by a menu button for a plain build. Update consumes it, resets it
    /// and starts buildHere.
    /// </summary>
    public bool buildConst;
    /// <summary>
    /// Same role as buildConst, but for the two-part terrain build driven by buildThere.
    /// </summary>
    public bool buildTer;
    public bool buildThere;
    public bool isBuilt;
    /// <summary>
    /// nowBuilding and notBuilding are always assigned together as opposites. They read true and
    /// false from the start of a sequence until its last stage.
    /// </summary>
    public bool nowBuilding = false;
    public bool notBuilding = true;
    /// <summary>
    /// The five scaffold stages. Each one is shown by moving it to position1 and hidden by moving
    /// it to constPos. None is created or destroyed here.
    /// </summary>
    public UnityEngine.GameObject construction1;
    public UnityEngine.GameObject construction2;
    public UnityEngine.GameObject construction3;
    public UnityEngine.GameObject construction4;
    public UnityEngine.GameObject construction5;
    /// <summary>
    /// Prefab for a plain build, loaded by a menu button. A path that fails to load leaves it null,
    /// and that only surfaces when Instantiate is called at the last stage.
    /// </summary>
    public UnityEngine.GameObject building;
    /// <summary>
    /// Receives the instance created when a plain build finishes.
    /// </summary>
    public UnityEngine.GameObject buildNow; 
    private UnityEngine.GameObject constDef1; 
    private UnityEngine.GameObject constDef2; 
    private UnityEngine.GameObject constDef3; 
    private UnityEngine.GameObject constDef4;
    private UnityEngine.GameObject constDef5; 
    /// <summary>
    /// Terrain-build prefabs. bTerrain is placed with rotation2 and tBuilding with rotation1, both
    /// at position1.
    /// </summary>
    public UnityEngine.GameObject bTerrain;
    public UnityEngine.GameObject tBuilding;
    /// <summary>
    /// These receive the two instances created when a terrain build finishes, replacing whatever
    /// they held.
    /// </summary>
    public UnityEngine.GameObject terrainStill;
    public UnityEngine.GameObject terrainBuild;
    /// <summary>
    /// Progress bar layout. pos is the bar's offset inside its group, with pos.y also shifting the
    /// group down, and size is the bar's full width and height.
    /// </summary>
    public UnityEngine.Vector2 pos = new UnityEngine.Vector2(20, 10);
    public UnityEngine.Vector2 size = new UnityEngine.Vector2(150, 30);
    /// <summary>
    /// constBarEmpty is drawn first at full width as the background, then constBarFull is drawn
    /// over it at a width scaled by the time left.
    /// </summary>
    public UnityEngine.Texture2D constBarEmpty;
    public UnityEngine.Texture2D constBarFull;
    public System.Object dConst1;
    public UnityEngine.GameObject baseLot;
    /// <summary>
    /// Seconds left in the countdown. The stage marks at 48, 36, 24, 12 and 1, and the bar's
    /// divisor of 60, assume it starts at 60.
    /// </summary>
    public float myTimer;
    /// <summary>
    /// Where the active scaffold stage and the finished building appear. Nothing in this class
    /// assigns it.
    /// </summary>
    public UnityEngine.Vector3 position1;
    /// <summary>
    /// Set to a 270 degree turn about Y in Awake. It is used for every scaffold stage at position1
    /// and for the finished building.
    /// </summary>
    public UnityEngine.Quaternion rotation1 = UnityEngine.Quaternion.identity;
    /// <summary>
    /// Parking pose for the scaffold stages that are not on show.
    /// </summary>
    public UnityEngine.Vector3 constPos;
    public UnityEngine.Quaternion constRot;
    /// <summary>
    /// Used only for the terrain piece, so the ground keeps its own orientation while the building
    /// on it is turned by rotation1.
    /// </summary>
    public UnityEngine.Quaternion rotation2 = UnityEngine.Quaternion.identity;
    public ConstructionPlacer2() {
        // A value saved on the component in a scene or prefab replaces this 60 when Unity loads
        // it.
        this.myTimer = 60F;
    }
    /// <summary>
    /// Unity calls this when the object's collider is clicked, and it only opens the top-level
    /// menu. While canBuild is false, the next Update closes the menu again before OnGUI can draw
    /// it.
    /// </summary>
    public virtual void OnMouseDown()
    {
        this.buttonReady = true;
    }
    
    /// <summary>
    /// Runs once a frame and turns requests from OnGUI into build state. The order matters: menus
    /// are cleared first, then a new request is started, then the countdown advances. A request
    /// made in OnGUI therefore begins ticking on the very next Update.
    /// </summary>
    public virtual void Update()
    {
        // The true branch does nothing. Only the false branch has an effect, hiding every menu on
        // each frame after a build has been chosen.
        if (this.canBuild)
        {
        }
        else
        {
            this.buttonReady = false;
            this.showHomes = false;
            this.showHarvest = false;
            this.showProcess = false;
            this.showDefense = false;
            this.showHappy = false;
        }

        // Places the first scaffold and starts the sequence. Because buildHere is set before the
        // block below runs, the first tick happens in this same frame.
        if (this.buildConst)
        {
            this.canBuild = false;
            this.buildConst = false;
            this.construction1.transform.position = this.position1;
            this.construction1.transform.rotation = this.rotation1;
            this.buildHere = true;
            this.nowBuilding = true;
            this.notBuilding = false;
        }

        if (this.buildHere)
        {
            // prevTimer and myTimer bracket this frame's step, so a mark fires only on the frame
            // that crosses it. If one long frame crosses two marks, say from 37 to 23, the 36 and
            // 24 blocks both run in order and stage 4 ends up showing.
            float prevTimer = this.myTimer;
            // This guard stops the subtraction once the timer is at or below zero.
            if (this.myTimer > 0)
                this.myTimer = this.myTimer - UnityEngine.Time.deltaTime;
            // Each stage swap runs once, on the frame the timer crosses its mark, for example 48.
            if (prevTimer > 48 && this.myTimer <= 48)
            {
                // Stage 2 goes up 12 seconds in, when the timer crosses 48, and stage 1 is parked.
                // Each later stage also lasts 12 seconds.
                this.construction2.transform.position = this.position1;
                this.construction2.transform.rotation = this.rotation1;
                this.construction1.transform.position = this.constPos;
                this.construction1.transform.rotation = this.constRot;
            }

            if (prevTimer > 36 && this.myTimer <= 36)
            {
                this.construction3.transform.position = this.position1;
                this.construction3.transform.rotation = this.rotation1;
                this.construction2.transform.position = this.constPos;
                this.construction2.transform.rotation = this.constRot;
            }

            if (prevTimer > 24 && this.myTimer <= 24)
            {
                this.construction4.transform.position = this.position1;
                this.construction4.transform.rotation = this.rotation1;
                this.construction3.transform.position = this.constPos;
                this.construction3.transform.rotation = this.constRot;
            }

            // Stage 5 is the last scaffold. It stays up for 11 seconds, from 12 down to 1.
            if (prevTimer > 12 && this.myTimer <= 12)
            {
                this.construction5.transform.position = this.position1;
                this.construction5.transform.rotation = this.rotation1;
                this.construction4.transform.position = this.constPos;
                this.construction4.transform.rotation = this.constRot;
            }

            // The final stage swaps out the last scaffold and instantiates the chosen prefab at
            // position1 with rotation1. The flags then mark the build as finished.
            if (prevTimer > 1 && this.myTimer <= 1)
            {
                this.construction5.transform.position = this.constPos;
                this.construction5.transform.rotation = this.constRot;
                // The Object returned by Instantiate is cast to GameObject. The clone appears
                // where the scaffold stood, with the same rotation.
                this.buildNow = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(building, position1, rotation1);
                // Nothing in this class clears isBuilt. Because buildHere ends in this same frame,
                // no stage block can fire again.
                this.isBuilt = true;
                this.nowBuilding = false;
                this.notBuilding = true;
            }

            // Ending the sequence at 1 second, not 0, keeps the timer from reaching the stop
            // condition before the completion check above has had a chance to run.
            if (this.myTimer <= 1)
                this.buildHere = false;
        }
        
        // Terrain request. It starts the same way as buildConst: construction1 is placed and the
        // timer ticks in this same frame.
        if (this.buildTer)
        {
            this.canBuild = false;
            this.buildTer = false;
            this.construction1.transform.position = this.position1;
            this.construction1.transform.rotation = this.rotation1;
            this.buildThere = true;
            this.nowBuilding = true;
            this.notBuilding = false;
        }

        // This mirrors the buildHere sequence step for step, with the same stage marks and
        // timer. Any timing change has to be made in both blocks to keep them in step.
        if (this.buildThere)
        {
            float prevTimer = this.myTimer;
            if (this.myTimer > 0)
                this.myTimer = this.myTimer - UnityEngine.Time.deltaTime;
            if (prevTimer > 48 && this.myTimer <= 48)
            {
                this.construction2.transform.position = this.position1;
                this.construction2.transform.rotation = this.rotation1;
                this.construction1.transform.position = this.constPos;
                this.construction1.transform.rotation = this.constRot;
            }

            if (prevTimer > 36 && this.myTimer <= 36)
            {
                this.construction3.transform.position = this.position1;
                this.construction3.transform.rotation = this.rotation1;
                this.construction2.transform.position = this.constPos;
                this.construction2.transform.rotation = this.constRot;
            }

            if (prevTimer > 24 && this.myTimer <= 24)
            {
                this.construction4.transform.position = this.position1;
                this.construction4.transform.rotation = this.rotation1;
                this.construction3.transform.position = this.constPos;
                this.construction3.transform.rotation = this.constRot;
            }

            if (prevTimer > 12 && this.myTimer <= 12)
            {
                this.construction5.transform.position = this.position1;
                this.construction5.transform.rotation = this.rotation1;
                this.construction4.transform.position = this.constPos;
                this.construction4.transform.rotation = this.constRot;
            }

            // Unlike the plain build, the last stage creates two objects at position1: the ground
            // piece turned by rotation2 and the building turned by rotation1. It then parks the
            // last scaffold.
            if (prevTimer > 1 && this.myTimer <= 1)
            {
                this.terrainStill = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(bTerrain, position1, rotation2);
                this.terrainBuild = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(tBuilding, position1, rotation1);
                this.construction5.transform.position = this.constPos;
                this.construction5.transform.rotation = this.constRot;
                this.isBuilt = true;
                this.nowBuilding = false;
                this.notBuilding = true;
            }

            // Uses the same stop point as the plain build, so the bar and the sequence end
            // together at 1 second left.
            if (this.myTimer <= 1)
                this.buildThere = false;
        }
    }
    
    /// <summary>
    /// Immediate-mode UI, so Unity may call this several times per frame. GUI.Button returns true
    /// only on the event where the click lands, so each button's block runs once per click. Each
    /// panel is drawn only while its flag is set.
    /// </summary>
    public virtual void OnGUI()
    {
        int width;
        int height;
        int screenWidth;
        int screenHeight;
        int left;
        int top;
        int widthButton;
        int heightButton;
        int screenWidthButton;
        int screenHeightButton;
        int leftButton;
        int topButton;
        int leftButton2;
        int widthButton2;
        int heightButton2;
        int screenWidthButton2;
        int screenHeightButton2;
        int topButton2;
        if (this.buttonReady)
        {
            width = 150;
            height = 310;
            screenWidth = UnityEngine.Screen.width;
            screenHeight = UnityEngine.Screen.height;
            // Centres the panel with integer division. On a 1024 by 768 screen, left is (1024 -
            // 150) / 2 = 437 and top is (768 - 310) / 2 = 229.
            left = (screenWidth - width) / 2;
            top = (screenHeight - height) / 2;
            // Button rectangles below are relative to this group, so they move with the centred
            // panel. The group is closed by the EndGroup at the end of the block.
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, width, height));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, width, height), "Build Something!");
            // Closes the menu without choosing anything. Unlike the submenu buttons, it opens no
            // other panel.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X"))
                this.buttonReady = false;

            // Direct build buttons leave the menu flags as they are. Update hides the menus on its
            // next run because canBuild is now false.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Build Exclusive"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Villa") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }

            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Build Linked"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            // Submenu buttons swap panels: the chosen show flag is set and the main menu is
            // hidden, so only one panel is drawn from then on.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Linked Housing"))
            {
                this.showHomes = true;
                this.buttonReady = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Linked Harvesting"))
            {
                this.showHarvest = true;
                this.buttonReady = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Linked Processing"))
            {
                this.showProcess = true;
                this.buttonReady = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "Linked Defense"))
            {
                this.showDefense = true;
                this.buttonReady = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "Linked Happiness"))
            {
                this.showHappy = true;
                this.buttonReady = false;
            }
            UnityEngine.GUI.EndGroup();
        }
        // At 430 pixels tall, this panel holds nine build entries plus Back, spaced 40 pixels
        // apart from y = 30.
        if (this.showHomes)
        {
            widthButton = 150;
            heightButton = 430;
            screenWidthButton = UnityEngine.Screen.width;
            screenHeightButton = UnityEngine.Screen.height;
            leftButton = (screenWidthButton - widthButton) / 2;
            topButton = (screenHeightButton - heightButton) / 2;
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(leftButton, topButton, widthButton, heightButton));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, widthButton, heightButton), "Linked Housing");
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X"))
                this.showHomes = false;
            // Every entry follows the same three steps: load the prefab into building, raise
            // buildConst, and close the menus by clearing canBuild.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Cottage"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Rank 5 Cottage"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Rank 1 House"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Rank 5 House"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Rank 7 House"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "R1 Apartment Bldg"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "R5 Apartment Bldg"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 310, 120, 30), "Rank 1 Tenement"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 350, 120, 30), "Rank 3 Tenement"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            // Back reverses the submenu button: it hides this panel and reopens the main menu.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 390, 120, 30), "Back"))
            {
                this.showHomes = false;
                this.buttonReady = true;
            }
            UnityEngine.GUI.EndGroup();
        }
        // Same centring as the main menu, with its own set of locals. At 310 pixels tall the panel
        // holds six entries plus Back.
        if (this.showHarvest)
        {
            widthButton2 = 150;
            heightButton2 = 310;
            screenWidthButton2 = UnityEngine.Screen.width;
            screenHeightButton2 = UnityEngine.Screen.height;
            leftButton2 = (screenWidthButton2 - widthButton2) / 2;
            topButton2 = (screenHeightButton2 - heightButton2) / 2;
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(leftButton2, topButton2, widthButton2, heightButton2));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, widthButton2, heightButton2), "Linked Rank 1");
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X"))
                this.showHarvest = false;
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Farm"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "R1 Fishing Pier"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "R1 Hunting Camp"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "R5 Hunting Camp"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            // Pasture and Quarry are the only entries that start a terrain build. They fill
            // tBuilding and bTerrain instead of building, and they raise buildTer.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Rank 1 Pasture"))
            {
                this.tBuilding = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture") as UnityEngine.GameObject;
                this.bTerrain = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass") as UnityEngine.GameObject;
                this.buildTer = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "Rank 1 Quarry"))
            {
                this.tBuilding = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry") as UnityEngine.GameObject;
                this.bTerrain = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain") as UnityEngine.GameObject;
                this.buildTer = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "Back"))
            {
                this.showHarvest = false;
                this.buttonReady = true;
            }
            UnityEngine.GUI.EndGroup();
        }
        int width2;
        int height2;
        int screenWidth2;
        int screenHeight2;
        int left2;
        int top2;
        // The tallest panel at 510 pixels. It fits eleven entries plus Back at 40-pixel steps and
        // is centred the same way.
        if (this.showProcess)
        {
            width2 = 150;
            height2 = 510;
            screenWidth2 = UnityEngine.Screen.width;
            screenHeight2 = UnityEngine.Screen.height;
            left2 = (screenWidth2 - width2) / 2;
            top2 = (screenHeight2 - height2) / 2;
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left2, top2, width2, height2));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, width2, height2), "Linked Rank 1");
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X"))
                this.showProcess = false;
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Bakery"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Rank 1 Bank"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Rank 1 Brickmaker"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Rank 1 Butcher Shop"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Rank 1 Grocer"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "Rank 1 Jewelcutter"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "Rank 1 Kennel"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 310, 120, 30), "Rank 1 Stable"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 350, 120, 30), "Rank 1 Tackhouse"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 390, 120, 30), "Rank 1 Fishery"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 430, 120, 30), "Rank 1 Weaponsmith"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 470, 120, 30), "Back"))
            {
                this.showProcess = false;
                this.buttonReady = true;
            }
            UnityEngine.GUI.EndGroup();
        }
        int width3;
        int height3;
        int screenWidth3;
        int screenHeight3;
        int left3;
        int top3;
        // Six defensive entries plus Back. Each one starts a plain build through buildConst.
        if (this.showDefense)
        {
            width3 = 150;
            height3 = 310;
            screenWidth3 = UnityEngine.Screen.width;
            screenHeight3 = UnityEngine.Screen.height;
            left3 = (screenWidth3 - width3) / 2;
            top3 = (screenHeight3 - height3) / 2;
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left3, top3, width3, height3));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, width3, height3), "Linked Rank 1 Defensive");
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X"))
                this.showDefense = false;
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Roadblock"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Rank 10 Roadblock"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Rank 1 Floating Docks"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Rank 1 Lighthouse"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Rank 1 Training Grounds"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "Rank 1 Watchtower"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "Back"))
            {
                this.showDefense = false;
                this.buttonReady = true;
            }
            UnityEngine.GUI.EndGroup();
        }
        // The layout is the same as the other panels: centred, 150 by 150, with two entries and
        // Back. Unlike the earlier panels, it declares its locals inside the block.
        if (this.showHappy)
        {
            int width4 = 150;
            int height4 = 150;
            int screenWidth4 = UnityEngine.Screen.width;
            int screenHeight4 = UnityEngine.Screen.height;
            int left4 = (screenWidth4 - width4) / 2;
            int top4 = (screenHeight4 - height4) / 2;
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left4, top4, width4, height4));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, width4, height4), "Linked Rank 1 Happiness");
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X"))
                this.showHappy = false;
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Chapel"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Rank 1 Trading Port"))
            {
                this.building = UnityEngine.Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port") as UnityEngine.GameObject;
                this.buildConst = true;
                this.canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Back"))
            {
                this.showHappy = false;
                this.buttonReady = true;
            }
            UnityEngine.GUI.EndGroup();
        }
        // Shown for either sequence. With the default size and pos, the group sits Screen.width -
        // 165 pixels across and 120 down, and is 180 wide by 45 tall.
        if (this.buildHere || this.buildThere)
        {
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(UnityEngine.Screen.width - this.size.x - 15, this.pos.y + 110, this.size.x + 30, this.size.y + 15));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, this.size.x + 30, this.size.y + 15), "Constructing Building");
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.pos.x, this.pos.y + 10, this.size.x, this.size.y), this.constBarEmpty);
            // The filled bar shrinks as time runs out, because its width is size.x * myTimer / 60.
            // That gives 150 pixels at the start, 75 with 30 seconds left, and 2.5 at 1 second,
            // when the sequence stops and the bar is no longer drawn.
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.pos.x, this.pos.y + 10, this.size.x * (this.myTimer / 60), this.size.y), this.constBarFull);
            UnityEngine.GUI.EndGroup();
        }
    }
    /// <summary>
    /// Runs before the first Update, so both rotations are set before any build uses them.
    /// </summary>
    public virtual void Awake()
    {
        // Setting eulerAngles on the field rewrites the stored quaternion. rotation1 becomes a 270
        // degree turn about Y, and rotation2 no turn at all.
        rotation1.eulerAngles = new UnityEngine.Vector3(0, 270f, 0);
        rotation2.eulerAngles = new UnityEngine.Vector3(0, 0f, 0);

    }
}
