/*
 * Runs a click-to-build plot: a mouse click opens an IMGUI menu of building categories, and
 * picking an entry loads a prefab from Resources and starts a 60-second construction countdown.
 * OnGUI only sets flags (buttonReady, the show* menus, buildConst or buildTer), and Update reads
 * those flags to start and advance the build. During the countdown, five pre-placed construction
 * objects are moved to position1 one at a time and parked back at constPos as the timer crosses
 * 48, 36, 24 and 12. When the timer crosses 1, the chosen prefab or a terrain-and-building pair is
 * instantiated and the completion flags are set.
 */
using System;
using UnityEngine;

[Serializable]
public class
PlotBuilder3
:
MonoBehaviour
{
    public bool buttonReady;
    public bool showHomes;
    public bool showHarvest;
    public bool showProcess;
    public bool showDefense;
    public bool showHappy;
    /// <summary>
    /// Starts true. ChooseBuilding, ChooseTerrainBuilding and the Update start blocks set it false,
    /// and nothing in this class sets it back, so after one choice Update keeps every menu flag
    /// cleared.
    /// </summary>
    public bool canBuild = true;
    public bool buildHere;
    public bool buildConst;
    public bool buildTer;
    public bool buildThere;
    public bool isBuilt;
    public bool nowBuilding;
    /// <summary>
    /// Kept as the inverse of nowBuilding: both are flipped together when construction starts and
    /// again in FinishConstruction.
    /// </summary>
    public bool notBuilding = true;
    public GameObject construction1;
    public GameObject construction2;
    public GameObject construction3;
    public GameObject construction4;
    public GameObject construction5;
    public GameObject building;
    public GameObject buildNow;
    private GameObject constDef1;
    private GameObject constDef2;
    private GameObject constDef3;
    private GameObject constDef4;
    private GameObject constDef5;
    public GameObject bTerrain;
    public GameObject tBuilding;
    public GameObject terrainStill;
    public GameObject terrainBuild;
    /// <summary>
    /// Offset of the progress bar inside its box. pos.y also places the box itself, at pos.y + 110
    /// from the screen top.
    /// </summary>
    public Vector2 pos = new Vector2(20,10);
    /// <summary>
    /// Full width and height of the progress bar in pixels; the surrounding box is 30 wider and 15
    /// taller.
    /// </summary>
    public Vector2 size = new Vector2(150,30);
    public Texture2D constBarEmpty;
    public Texture2D constBarFull;
    public object dConst1;
    public GameObject baseLot;
    /// <summary>
    /// Construction countdown in seconds, starting at 60. Stage swaps happen at 48, 36, 24 and 12,
    /// and completion happens at 1; OnGUI also reads it to size the bar.
    /// </summary>
    public float myTimer = 60f;
    /// <summary>
    /// Spot where each construction stage is shown and where finished prefabs are instantiated.
    /// </summary>
    public Vector3 position1;
    public Quaternion rotation1 =  Quaternion.identity;
    /// <summary>
    /// Parking spot for stages not currently shown, applied together with constRot by StowStage.
    /// </summary>
    public Vector3 constPos;
    public Quaternion constRot;
    public Quaternion rotation2 =  Quaternion.identity;

    void OnMouseDown()
    {
        // This only opens the root menu; while canBuild is false, Update clears the flag again on
        // its next run.
        buttonReady = true;
    }

    void Update()
    {
        // Closes every menu once a build has been chosen, including a menu reopened by a later
        // click.
        if (!canBuild)
        {
            buttonReady = false;
            showHomes = false;
            showHarvest = false;
            showProcess = false;
            showDefense = false;
            showHappy = false;
        }

        // buildConst is a one-shot request from ChooseBuilding, and clearing it keeps the start
        // from repeating. Setting buildHere lets the block below take the first timer step in this
        // same Update.
        if (buildConst)
        {
            canBuild = false;
            buildConst = false;
            ShowStage(construction1);
            buildHere = true;
            nowBuilding = true;
            notBuilding = false;
        }

        if (buildHere)
        {
            // Captured before the tick so the crossing test below sees this frame's step.
            float prevTimer = myTimer;
            AdvanceConstruction();
            // The building is placed once, on the frame whose tick takes the timer from above 1
            // to at or below it.
            if (prevTimer > 1 && myTimer <= 1)
            {
                StowStage(construction5);
                // Spawns the prefab loaded by ChooseBuilding; construction5 is stowed first
                // because it is the stage still shown at that point.
                buildNow = (GameObject)Instantiate(building, position1, rotation1);
                FinishConstruction();
            }
            // Without this, the block would keep calling AdvanceConstruction every frame after
            // completion.
            if (myTimer <= 1)
                buildHere = false;
        }

        // Same start sequence as buildConst, but it drives buildThere, so completion spawns the
        // terrain pair instead.
        if (buildTer)
        {
            canBuild = false;
            buildTer = false;
            ShowStage(construction1);
            buildThere = true;
            nowBuilding = true;
            notBuilding = false;
        }

        if (buildThere)
        {
            float prevTimer = myTimer;
            AdvanceConstruction();
            if (prevTimer > 1 && myTimer <= 1)
            {
                // The ground piece uses rotation2, which has no yaw, while the building on it uses
                // rotation1; both are placed at position1.
                terrainStill = (GameObject)Instantiate(bTerrain, position1, rotation2);
                terrainBuild = (GameObject)Instantiate(tBuilding, position1, rotation1);
                StowStage(construction5);
                FinishConstruction();
            }
            if (myTimer <= 1)
                buildThere = false;
        }

        // Whichever path ran, no construction flag survives an Update that ends with the timer at
        // or below 1, which also hides the progress box in OnGUI.
        if (myTimer <= 1)
        {
            buildHere = false;
            buildThere = false;
        }
    }

    /// <summary>
    /// Takes one frame's step off the timer and swaps the construction stages; it is called only
    /// from the buildHere and buildThere blocks.
    /// </summary>
    void AdvanceConstruction()
    {
        float prevTimer = myTimer;
        // The timer stops decreasing at 0 or below, but a frame starting above 0 can still take it
        // negative: for example, 0.01 minus a 0.02 step gives -0.01.
        if (myTimer > 0)
            myTimer -= Time.deltaTime;

        // Each check fires once, on the frame the timer crosses its mark, whatever the frame step.
        if (prevTimer > 48 && myTimer <= 48)
        {
            // A large step can cross several marks in one frame. For example, going from 50 to 30
            // crosses 48 and 36, so stage 2 is shown, then stowed by the next check, and stage 3
            // ends up placed; the checks must therefore run in this descending order.
            ShowStage(construction2);
            StowStage(construction1);
        }
        if (prevTimer > 36 && myTimer <= 36)
        {
            ShowStage(construction3);
            StowStage(construction2);
        }
        if (prevTimer > 24 && myTimer <= 24)
        {
            ShowStage(construction4);
            StowStage(construction3);
        }
        if (prevTimer > 12 && myTimer <= 12)
        {
            ShowStage(construction5);
            StowStage(construction4);
        }
    }

    /// <summary>
    /// Marks the plot built but leaves buildHere and buildThere to the caller, which clears them
    /// once myTimer is at or below 1.
    /// </summary>
    void FinishConstruction()
    {
        isBuilt = true;
        nowBuilding = false;
        notBuilding = true;
    }

    /// <summary>
    /// Moves an existing stage object into the build spot without creating or enabling anything, so
    /// the construction fields must be assigned or the transform access throws.
    /// </summary>
    void ShowStage(GameObject stage)
    {
        stage.transform.position = position1;
        stage.transform.rotation = rotation1;
    }

    void StowStage(GameObject stage)
    {
        stage.transform.position = constPos;
        stage.transform.rotation = constRot;
    }

    /// <summary>
    /// Loads the prefab at the given Resources path into building and requests a plain build, which
    /// Update starts on its next run. A path with no matching asset leaves building null, and
    /// Instantiate throws on it at completion.
    /// </summary>
    void ChooseBuilding(string path)
    {
        building = Resources.Load<GameObject>(path);
        buildConst = true;
        canBuild = false;
    }

    /// <summary>
    /// Loads both halves of a terrain build and requests the buildTer path, which spawns bTerrain
    /// and tBuilding together at completion.
    /// </summary>
    void ChooseTerrainBuilding(string buildingPath, string terrainPath)
    {
        tBuilding = Resources.Load<GameObject>(buildingPath);
        bTerrain = Resources.Load<GameObject>(terrainPath);
        buildTer = true;
        canBuild = false;
    }

    /// <summary>
    /// Opens a GUI group centred on screen and draws its titled box; the caller must close it with
    /// GUI.EndGroup. For example, a 150x310 panel on a 1920x1080 screen starts at (885, 385).
    /// </summary>
    static void BeginPanel(int width, int height, string title)
    {
        int left = (Screen.width - width) / 2;
        int top = (Screen.height - height) / 2;
        GUI.BeginGroup(new Rect(left, top, width, height));
        GUI.Box(new Rect(0, 0, width, height), title);
    }

    static bool CloseButton()
    {
        // Coordinates are relative to the open group, so the 20-pixel button sits at the right
        // edge of a 150-wide panel, leaving 5 pixels after 125 + 20.
        return GUI.Button(new Rect(125, 10, 20, 20), "X");
    }

    static bool MenuButton(float top, string label)
    {
        // Call sites space rows 40 pixels apart (30, 70, 110, ...), so each 30-pixel button leaves
        // a 10-pixel gap.
        return GUI.Button(new Rect(10, top, 120, 30), label);
    }

    void OnGUI()
    {
        // Panels are independent flag checks, not a chain, so a submenu flag set in this panel is
        // drawn by its block further down in the same OnGUI call.
        if (buttonReady)
        {
            BeginPanel(150, 310, "Build Something!");
            if (CloseButton())
                buttonReady = false;
            if (MenuButton(30, "Build Exclusive"))
                ChooseBuilding("Prefabs/Complete Plots/Exclusives/Rank 1 Latifundia");
            if (MenuButton(70, "Build Linked"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
            if (MenuButton(110, "Linked Housing"))
            {
                // Clearing buttonReady means only the submenu is drawn from the next pass on; its
                // Back button reverses this.
                showHomes = true;
                buttonReady = false;
            }
            if (MenuButton(150, "Linked Harvesting"))
            {
                showHarvest = true;
                buttonReady = false;
            }
            if (MenuButton(190, "Linked Processing"))
            {
                showProcess = true;
                buttonReady = false;
            }
            if (MenuButton(230, "Linked Defense"))
            {
                showDefense = true;
                buttonReady = false;
            }
            if (MenuButton(270, "Linked Happiness"))
            {
                showHappy = true;
                buttonReady = false;
            }
            GUI.EndGroup();
        }

        if (showHomes)
        {
            BeginPanel(150, 430, "Linked Housing");
            if (CloseButton())
                showHomes = false;
            if (MenuButton(30, "Rank 1 Cottage"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
            if (MenuButton(70, "Rank 5 Cottage"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
            if (MenuButton(110, "Rank 1 House"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
            if (MenuButton(150, "Rank 5 House"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
            if (MenuButton(190, "Rank 7 House"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
            if (MenuButton(230, "R1 Apartment Bldg"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
            if (MenuButton(270, "R5 Apartment Bldg"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
            if (MenuButton(310, "Rank 1 Tenement"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
            if (MenuButton(350, "Rank 3 Tenement"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
            if (MenuButton(390, "Back"))
            {
                showHomes = false;
                buttonReady = true;
            }
            GUI.EndGroup();
        }

        if (showHarvest)
        {
            BeginPanel(150, 310, "Linked Rank 1");
            if (CloseButton())
                showHarvest = false;
            if (MenuButton(30, "Rank 1 Farm"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
            if (MenuButton(70, "R1 Fishing Pier"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
            if (MenuButton(110, "R1 Hunting Camp"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
            if (MenuButton(150, "R5 Hunting Camp"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
            // Pasture and Quarry load a second ground prefab and take the two-prefab terrain path.
            if (MenuButton(190, "Rank 1 Pasture"))
                ChooseTerrainBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture",
                    "Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
            if (MenuButton(230, "Rank 1 Quarry"))
                ChooseTerrainBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry",
                    "Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
            if (MenuButton(270, "Back"))
            {
                showHarvest = false;
                buttonReady = true;
            }
            GUI.EndGroup();
        }

        if (showProcess)
        {
            BeginPanel(150, 510, "Linked Rank 1");
            if (CloseButton())
                showProcess = false;
            if (MenuButton(30, "Rank 1 Bakery"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
            if (MenuButton(70, "Rank 1 Bank"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
            if (MenuButton(110, "Rank 1 Brickmaker"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
            if (MenuButton(150, "Rank 1 Butcher Shop"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
            if (MenuButton(190, "Rank 1 Grocer"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
            if (MenuButton(230, "Rank 1 Jewelcutter"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
            if (MenuButton(270, "Rank 1 Kennel"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
            if (MenuButton(310, "Rank 1 Stable"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
            if (MenuButton(350, "Rank 1 Tackhouse"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
            if (MenuButton(390, "Rank 1 Fishery"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
            if (MenuButton(430, "Rank 1 Weaponsmith"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
            if (MenuButton(470, "Back"))
            {
                showProcess = false;
                buttonReady = true;
            }
            GUI.EndGroup();
        }

        if (showDefense)
        {
            BeginPanel(150, 310, "Linked Rank 1 Defensive");
            if (CloseButton())
                showDefense = false;
            if (MenuButton(30, "Rank 1 Roadblock"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
            if (MenuButton(70, "Rank 10 Roadblock"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
            if (MenuButton(110, "Rank 1 Floating Docks"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
            if (MenuButton(150, "Rank 1 Lighthouse"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
            if (MenuButton(190, "Rank 1 Training Grounds"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
            if (MenuButton(230, "Rank 1 Watchtower"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
            if (MenuButton(270, "Back"))
            {
                showDefense = false;
                buttonReady = true;
            }
            GUI.EndGroup();
        }

        if (showHappy)
        {
            BeginPanel(150, 150, "Linked Rank 1 Happiness");
            if (CloseButton())
                showHappy = false;
            if (MenuButton(30, "Rank 1 Chapel"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
            if (MenuButton(70, "Rank 1 Trading Port"))
                ChooseBuilding("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
            if (MenuButton(110, "Back"))
            {
                showHappy = false;
                buttonReady = true;
            }
            GUI.EndGroup();
        }

        // The progress box is drawn while either countdown is running.
        if (buildHere || buildThere)
        {
            GUI.BeginGroup(new Rect(Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
            GUI.Box(new Rect(0, 0, size.x + 30, size.y + 15), "Constructing Building");
            GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
            // The filled part shrinks with the remaining time: with size.x at 150, it is 150
            // pixels wide at myTimer 60 and 75 pixels wide at myTimer 30.
            GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * (myTimer / 60), size.y), constBarFull);
            GUI.EndGroup();
        }
    }

    /// <summary>
    /// Unity calls Awake when the object loads, before Start; it sets the
    /// building's yaw to -90 degrees and the ground's to 0.
    /// </summary>
    void Awake()
    {
        // Setting eulerAngles replaces the identity initializer. rotation1 is shared by ShowStage
        // and the spawned buildings, so stages and finished buildings face the same way.
        rotation1.eulerAngles = new Vector3(0, -90, 0);
        rotation2.eulerAngles = new Vector3(0, 0, 0);
    }
}
