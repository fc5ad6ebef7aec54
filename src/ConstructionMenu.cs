/*
 * Shows a click-opened build menu with category panels, then plays a timed construction sequence
 * and places the chosen finished prefab. OnMouseDown and the OnGUI buttons only set flags and load
 * prefabs through Resources.Load. Update reads those flags on later frames, moves five stage
 * objects in turn onto position1 as myTimer counts down, and then instantiates the result. Two
 * build paths share the same countdown: buildConst/buildHere for a single building prefab, and
 * buildTer/buildThere for a ground prefab plus a structure prefab. The canBuild flag links the
 * menu and the build, because while it is false every Update closes all menu panels.
 */
using System;

[Serializable]
public class ConstructionMenu : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Opens the main panel in OnGUI. It is set by OnMouseDown and the Back buttons, and cleared by
    /// the X button, by opening a category panel, or by Update while canBuild is false.
    /// </summary>
    public bool buttonReady;
    /// <summary>
    /// Each show flag opens one category panel in OnGUI. Only that panel's own buttons and Update
    /// clear it, so the flags are independent of one another.
    /// </summary>
    public bool showHomes;
    public bool showHarvest;
    public bool showProcess;
    public bool showDefense;
    public bool showHappy;
    /// <summary>
    /// Gate for the menus: while it is false, Update resets every menu flag each frame. Each build
    /// button sets it false together with its request flag.
    /// </summary>
    public bool canBuild = true;
    /// <summary>
    /// buildHere runs the single-prefab countdown and buildThere runs the terrain-plus-structure
    /// countdown. Each is set only from its request flag in Update and cleared once myTimer is 1 or
    /// less.
    /// </summary>
    public bool buildHere;
    /// <summary>
    /// One-frame requests set by OnGUI buttons. Update consumes each one on its next run and clears
    /// it, so a build starts only once per request.
    /// </summary>
    public bool buildConst;
    public bool buildTer;
    public bool buildThere;
    /// <summary>
    /// Set when either countdown finishes. Every write in this class sets nowBuilding and
    /// notBuilding to opposite values.
    /// </summary>
    public bool isBuilt;
    public bool nowBuilding;
    public bool notBuilding = true;
    /// <summary>
    /// The five stage objects. Each waits at constPos/constRot while it is not shown and moves to
    /// position1/rotation1 for its 12-second stage.
    /// </summary>
    public UnityEngine.GameObject construction1;
    public UnityEngine.GameObject construction2;
    public UnityEngine.GameObject construction3;
    public UnityEngine.GameObject construction4;
    public UnityEngine.GameObject construction5;
    /// <summary>
    /// Prefab chosen by a buildConst button. Instantiate copies it at position1 when the countdown
    /// reaches 1, and buildNow keeps the returned instance.
    /// </summary>
    public UnityEngine.GameObject building;
    public UnityEngine.GameObject buildNow;
    private UnityEngine.GameObject constDef1;
    private UnityEngine.GameObject constDef2;
    private UnityEngine.GameObject constDef3;
    private UnityEngine.GameObject constDef4;
    private UnityEngine.GameObject constDef5;
    /// <summary>
    /// bTerrain and tBuilding are the prefabs loaded by the Pasture and Quarry buttons.
    /// terrainStill and terrainBuild receive their instances at the end of the buildThere
    /// countdown, replacing whatever those fields held.
    /// </summary>
    public UnityEngine.GameObject bTerrain;
    public UnityEngine.GameObject tBuilding;
    public UnityEngine.GameObject terrainStill;
    public UnityEngine.GameObject terrainBuild;
    /// <summary>
    /// Layout of the progress bar: pos is the bar's offset inside its box and size is its full
    /// width and height. With these values the bar is 150 by 30 pixels.
    /// </summary>
    public UnityEngine.Vector2 pos = new UnityEngine.Vector2(20, 10);
    public UnityEngine.Vector2 size = new UnityEngine.Vector2(150, 30);
    /// <summary>
    /// constBarEmpty is drawn at full width behind constBarFull, whose width is scaled by the
    /// remaining time.
    /// </summary>
    public UnityEngine.Texture2D constBarEmpty;
    public UnityEngine.Texture2D constBarFull;
    public object dConst1;
    public UnityEngine.GameObject baseLot;
    /// <summary>
    /// This is the total construction time in seconds. The stage marks in Update (48, 36, 24, 12,
    /// 1) and the progress bar's divisor of 60 both assume this starting value.
    /// </summary>
    public float myTimer = 60f;
    /// <summary>
    /// Build site where the current stage and the finished objects appear. Awake replaces rotation1
    /// before any build reads it.
    /// </summary>
    public UnityEngine.Vector3 position1;
    public UnityEngine.Quaternion rotation1 = UnityEngine.Quaternion.identity;
    /// <summary>
    /// Parking pose for stage objects that are not on display. The countdown sends each finished
    /// stage here.
    /// </summary>
    public UnityEngine.Vector3 constPos;
    public UnityEngine.Quaternion constRot;
    public UnityEngine.Quaternion rotation2 = UnityEngine.Quaternion.identity;
    /// <summary>
    /// Unity calls this when the object's collider is clicked. It only raises the flag, and OnGUI
    /// draws the main panel from it. While canBuild is false, Update clears the flag again.
    /// </summary>
    public virtual void OnMouseDown()
    {
        buttonReady = true;
    }
    
    /// <summary>
    /// Runs each frame in a fixed order: it closes menus when building is locked, starts a
    /// countdown on a pending request, then advances the running countdown and swaps stages.
    /// </summary>
    public virtual void Update()
    {
        // While building is allowed, nothing is done here and the menu flags are left to OnGUI.
        if (canBuild)
        {
        }
        else
        {
            // Clearing buttonReady and every show flag hides all panels on the next OnGUI, so no
            // build can be requested while one is running.
            buttonReady = false;
            showHomes = false;
            showHarvest = false;
            showProcess = false;
            showDefense = false;
            showHappy = false;
        }
        // construction section
        if (buildConst)
        {
            // Starting a build puts stage 1 at the site. buildHere begins ticking in this same
            // frame because its block follows this one. Clearing buildConst keeps the start from
            // repeating.
            canBuild = false;
            buildConst = false;
            // position1 is read here and again at each mark, so changing it during a build moves
            // only the stages placed afterward.
            construction1.transform.position = position1;
            construction1.transform.rotation = rotation1;
            buildHere = true;
            nowBuilding = true;
            notBuilding = false;
        }
        if (buildHere)
        {
            // prevTimer holds the value from before this frame's decrement, so each mark check
            // below fires only on the crossing frame. The checks are independent, so a long frame
            // can pass several marks at once. For example, with prevTimer 50 and myTimer 35, the
            // 48 and 36 blocks both run in order: stage 2 arrives and leaves again, and stage 3
            // ends up at position1.
            float prevTimer = this.myTimer;
            // Once myTimer is at or below 0 it is not lowered any further.
            if (this.myTimer > 0)
            {
                // The countdown is frame-time based, so stage timing follows real seconds
                // whatever the frame rate.
                this.myTimer -= UnityEngine.Time.deltaTime;
            }
            // A stage switch happens once, on the frame whose decrement takes myTimer across its
            // mark. For example, after 12 s of frames myTimer crosses 48, and stage 2 then replaces
            // stage 1 at position1.
            if (prevTimer > 48 && this.myTimer <= 48)
            {
                // Stage 2 takes the site before stage 1 is parked. Both moves happen within one
                // frame, so the order is not visible.
                construction2.transform.position = position1;
                construction2.transform.rotation = rotation1;
                construction1.transform.position = constPos;
                construction1.transform.rotation = constRot;
            }
            // Reached 24 s after the start: stage 3 replaces stage 2.
            if (prevTimer > 36 && this.myTimer <= 36)
            {
                construction3.transform.position = position1;
                construction3.transform.rotation = rotation1;
                construction2.transform.position = constPos;
                construction2.transform.rotation = constRot;
            }
            // Reached 36 s after the start: stage 4 replaces stage 3.
            if (prevTimer > 24 && this.myTimer <= 24)
            {
                construction4.transform.position = position1;
                construction4.transform.rotation = rotation1;
                construction3.transform.position = constPos;
                construction3.transform.rotation = constRot;
            }
            // Reached 48 s after the start: stage 5 replaces stage 4 and stays up about 11 s,
            // until the mark at 1.
            if (prevTimer > 12 && this.myTimer <= 12)
            {
                construction5.transform.position = position1;
                construction5.transform.rotation = rotation1;
                construction4.transform.position = constPos;
                construction4.transform.rotation = constRot;
            }
            // The final stage places the finished prefab. Instantiate runs once, on the frame
            // the timer crosses 1. isBuilt and notBuilding are set here, before
            // buildHere is cleared below.
            if (prevTimer > 1 && this.myTimer <= 1)
            {
                // Parking stage 5 leaves no stage object at the site once the finished prefab
                // appears.
                construction5.transform.position = constPos;
                construction5.transform.rotation = constRot;
                // The cast is needed because this Instantiate overload returns UnityEngine.Object.
                buildNow = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(building, position1, rotation1));
                isBuilt = true;
                nowBuilding = false;
                notBuilding = true;
            }
            // This is checked apart from the crossing test, so the countdown also stops when
            // myTimer is already at or below 1. With buildHere false, later frames neither lower
            // myTimer nor draw the bar.
            if (this.myTimer <= 1)
            {
                buildHere = false;
            }
        }
        if (buildTer)
        {
            // Same start sequence as buildConst, but it switches on the terrain path instead.
            canBuild = false;
            buildTer = false;
            construction1.transform.position = position1;
            construction1.transform.rotation = rotation1;
            buildThere = true;
            nowBuilding = true;
            notBuilding = false;
        }
        if (buildThere)
        {
            // Same countdown, marks and stage swaps as the buildHere block, on the same myTimer.
            // Only the final step differs.
            float prevTimer = this.myTimer;
            if (this.myTimer > 0)
            {
                this.myTimer -= UnityEngine.Time.deltaTime;
            }
            if (prevTimer > 48 && this.myTimer <= 48)
            {
                construction2.transform.position = position1;
                construction2.transform.rotation = rotation1;
                construction1.transform.position = constPos;
                construction1.transform.rotation = constRot;
            }
            if (prevTimer > 36 && this.myTimer <= 36)
            {
                construction3.transform.position = position1;
                construction3.transform.rotation = rotation1;
                construction2.transform.position = constPos;
                construction2.transform.rotation = constRot;
            }
            if (prevTimer > 24 && this.myTimer <= 24)
            {
                construction4.transform.position = position1;
                construction4.transform.rotation = rotation1;
                construction3.transform.position = constPos;
                construction3.transform.rotation = constRot;
            }
            if (prevTimer > 12 && this.myTimer <= 12)
            {
                construction5.transform.position = position1;
                construction5.transform.rotation = rotation1;
                construction4.transform.position = constPos;
                construction4.transform.rotation = constRot;
            }
            if (prevTimer > 1 && this.myTimer <= 1)
            {
                // The ground piece uses rotation2 while the structure on it uses rotation1. With
                // the values set in Awake, the ground keeps zero yaw and the structure is turned
                // 270 degrees about Y.
                terrainStill = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(bTerrain, position1, rotation2));
                // The structure is placed at the same point as the ground piece, so both share
                // position1.
                terrainBuild = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(tBuilding, position1, rotation1));
                construction5.transform.position = constPos;
                construction5.transform.rotation = constRot;
                isBuilt = true;
                nowBuilding = false;
                notBuilding = true;
            }
            // Ends the terrain path the same way buildHere ends.
            if (this.myTimer <= 1)
            {
                buildThere = false;
            }
        }
    }
    
    /// <summary>
    /// Immediate-mode GUI: Unity can call this several times a frame, and each GUI.Button returns
    /// true only on the call that handles the click. Buttons only set fields, and Update acts on
    /// them in its next run. Panels are drawn in a fixed order, so a later panel draws over an
    /// earlier one.
    /// </summary>
    public virtual void OnGUI()
    {
        if (buttonReady)
        {
            // Centers the panel. On a 1920 by 1080 screen, locX1 = (1920 - 150) / 2 = 885 and
            // locY1 = (1080 - 310) / 2 = 385. Integer division drops the half pixel when the
            // remainder is odd.
            int sizeX1 = 150;
            // The height fits seven buttons spaced 40 pixels apart from y 30. The last one spans
            // 270 to 300, leaving a 10-pixel margin.
            int sizeY1 = 310;
            int screenwidth1 = UnityEngine.Screen.width;
            int screenheight1 = UnityEngine.Screen.height;
            int locX1 = (screenwidth1 - sizeX1) / 2;
            int locY1 = (screenheight1 - sizeY1) / 2;
            // Rects inside the group are relative to its corner, so the button coordinates below
            // stay the same whatever the screen size.
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(locX1, locY1, sizeX1, sizeY1));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, sizeX1, sizeY1), "Build Something!");
            // Closes only this panel. The X sits at the top right, inside the 150-pixel width (125
            // + 20 = 145).
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X"))
            {
                buttonReady = false;
            }
            // Each direct build button sets building and the buildConst request. Setting canBuild
            // false makes the next Update close every panel.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Build Exclusive"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Abattoir");
                buildConst = true;
                canBuild = false;
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Build Linked"))
            {
                building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
                buildConst = true;
                canBuild = false;
            }
            // Category buttons swap panels: the main panel is hidden and a category panel is shown
            // in its place. Each category's Back button reverses this.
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
        if (showHomes)
        {
            int sizeX2 = 150;
            // Ten buttons from y 30 in 40-pixel steps put Back at 390 to 420, so a height of 430
            // leaves a 10-pixel margin.
            int sizeY2 = 430;
            int screenwidth2 = UnityEngine.Screen.width;
            int screenheight2 = UnityEngine.Screen.height;
            int locX2 = (screenwidth2 - sizeX2) / 2;
            int locY2 = (screenheight2 - sizeY2) / 2;
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(locX2, locY2, sizeX2, sizeY2));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, sizeX2, sizeY2), "Linked Housing");
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X"))
            {
                showHomes = false;
            }
            // Every item in this panel follows the same pattern as the main build buttons: it
            // loads one prefab into building, requests buildConst and locks the menus.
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
            // Back returns to the main panel, while X closes this panel only.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 390, 120, 30), "Back"))
            {
                showHomes = false;
                buttonReady = true;
            }
            UnityEngine.GUI.EndGroup();
        }
        if (showHarvest)
        {
            int sizeX3 = 150;
            int sizeY3 = 310;
            int screenwidth3 = UnityEngine.Screen.width;
            int screenheight3 = UnityEngine.Screen.height;
            int locX3 = (screenwidth3 - sizeX3) / 2;
            int locY3 = (screenheight3 - sizeY3) / 2;
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(locX3, locY3, sizeX3, sizeY3));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, sizeX3, sizeY3), "Linked Rank 1");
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
            // Pasture and Quarry differ from the other harvest items. They load a structure into
            // tBuilding and a ground piece into bTerrain, and request the terrain path through
            // buildTer.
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
            int sizeX4 = 150;
            // Twelve rows (eleven items and Back) from y 30 in 40-pixel steps put Back at 470 to
            // 500, leaving a 10-pixel margin.
            int sizeY4 = 510;
            int screenwidth4 = UnityEngine.Screen.width;
            int screenheight4 = UnityEngine.Screen.height;
            int locX4 = (screenwidth4 - sizeX4) / 2;
            int locY4 = (screenheight4 - sizeY4) / 2;
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(locX4, locY4, sizeX4, sizeY4));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, sizeX4, sizeY4), "Linked Rank 1");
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
            // Loads the same prefab path as Build Linked on the main panel.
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
        if (showDefense)
        {
            int sizeX5 = 150;
            int sizeY5 = 310;
            int screenwidth5 = UnityEngine.Screen.width;
            int screenheight5 = UnityEngine.Screen.height;
            int locX5 = (screenwidth5 - sizeX5) / 2;
            int locY5 = (screenheight5 - sizeY5) / 2;
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(locX5, locY5, sizeX5, sizeY5));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, sizeX5, sizeY5), "Linked Rank 1 Defensive");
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
            int sizeX6 = 150;
            // A height of 150 fits two items and Back, which spans 110 to 140.
            int sizeY6 = 150;
            int screenwidth6 = UnityEngine.Screen.width;
            int screenheight6 = UnityEngine.Screen.height;
            int locX6 = (screenwidth6 - sizeX6) / 2;
            int locY6 = (screenheight6 - sizeY6) / 2;
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(locX6, locY6, sizeX6, sizeY6));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, sizeX6, sizeY6), "Linked Rank 1 Happiness");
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
        // Drawn while either countdown runs, on top of any panel drawn above.
        if (buildHere || buildThere)
        {
            // Anchored to the right edge. With size 150 by 30 and pos (20, 10) on a 1920-wide
            // screen, the group starts at x 1755, y 120 and is 180 by 45.
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(UnityEngine.Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, size.x + 30, size.y + 15), "Constructing Building");
            // Inside the group the bar sits at (20, 20), so it spans x 20 to 170 of the 180-pixel
            // box.
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
            // The filled width is size.x * myTimer / 60, so it follows the remaining time. At
            // myTimer 30 it is 75 pixels, and when the countdown stops at 1 or less it is about
            // 2.5 pixels or less.
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(pos.x, pos.y + 10, size.x * (this.myTimer / 60), size.y), constBarFull);
            UnityEngine.GUI.EndGroup();
        }
    }
    
    /// <summary>
    /// Awake runs before the first Update, so these eulerAngles replace any rotation set on the
    /// component in the Inspector before any build reads them.
    /// </summary>
    public virtual void Awake()
    {
        rotation1.eulerAngles = new UnityEngine.Vector3(0, 270, 0);
        rotation2.eulerAngles = new UnityEngine.Vector3(0, 0, 0);
    }
}
