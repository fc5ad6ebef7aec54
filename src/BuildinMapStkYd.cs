/*
 * Runs a build plot: a click on this object opens an immediate-mode menu, choosing an entry loads
 * a prefab and starts a timed construction, and the finished object is spawned at the site. The
 * three Unity callbacks pass control through public bool flags. OnMouseDown and the menu buttons
 * in OnGUI set request flags. Update turns a request into a running countdown and steps it, and
 * OnGUI reads myTimer to draw a progress bar. Both build paths share one timer and five stage
 * objects, and these objects are moved between the site and a parking pose rather than created.
 */
using UnityEngine;

[System.Serializable]
public class BuildinMapStkYd : MonoBehaviour
{
    /// <summary>
    /// Opens the main build menu in OnGUI. It is set by a click on this object and by each
    /// submenu's Back button. It is cleared by X, by opening a submenu, and by Update whenever
    /// canBuild is false.
    /// </summary>
    public bool buttonReady = false;
    /// <summary>
    /// Each flag selects one submenu drawn by OnGUI. Update clears all five, along with
    /// buttonReady, on every frame that canBuild is false, which is how the menus close after a
    /// building is chosen.
    /// </summary>
    public bool showHomes = false;
    public bool showHarvest = false;
    public bool showProcess = false;
    public bool showDefense = false;
    public bool showHappy = false;

	/// <summary>
	/// Every build button sets this false, and from then on Update keeps all menu flags cleared for
	/// as long as it stays false.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// True while the plain-building countdown runs. It also makes OnGUI draw the progress bar, and
	/// Update clears it once myTimer is at or below 1.
	/// </summary>
	public bool buildHere = false;
	/// <summary>
	/// One-frame request raised by a menu button. Update clears it at once, puts the first stage
	/// object on the site and sets buildHere.
	/// </summary>
	public bool buildConst = false;
    /// <summary>
    /// Terrain-path counterpart of buildConst. Only the Pasture and Quarry buttons set it, and they
    /// fill tBuilding and bTerrain instead of building.
    /// </summary>
    public bool buildTer = false;
	/// <summary>
	/// Terrain-path counterpart of buildHere. Both paths share myTimer and the five stage objects.
	/// </summary>
	public bool buildThere = false;
	public bool isBuilt = false;
	/// <summary>
	/// Every assignment in this class sets nowBuilding and notBuilding together as opposites:
	/// starting a build makes them true and false, and completion makes them false and true.
	/// </summary>
	public bool nowBuilding = false;
	public bool notBuilding = true;

	/// <summary>
	/// Five scene objects shown one at a time at position1 as the countdown passes each mark. A
	/// replaced stage is moved to constPos, not destroyed, so the same objects are reused. All five
	/// must be assigned, or the first stage swap in Update throws.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	/// <summary>
	/// Prefab for the plain path. Each menu choice overwrites it with the Resources.Load result,
	/// and buildNow receives the instance spawned from it.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	private GameObject constDef1;
	private GameObject constDef2;
	private GameObject constDef3;
	private GameObject constDef4;
	private GameObject constDef5;

    /// <summary>
    /// Prefab pair for the terrain path: bTerrain is spawned with rotation2 and tBuilding with
    /// rotation1. The instances go into terrainStill and terrainBuild, replacing whatever those
    /// fields held.
    /// </summary>
    public GameObject bTerrain;
    public GameObject tBuilding;
    public GameObject terrainStill;
    public GameObject terrainBuild;

	/// <summary>
	/// Layout of the progress bar drawn in OnGUI. size.x is the full bar width in pixels, and pos
	/// is the bar's offset inside its box.
	/// </summary>
	public Vector2 pos = new Vector2(20,10);
	public Vector2 size = new Vector2(150,30);
	/// <summary>
	/// The empty texture is drawn at full width behind the full texture, whose width follows the
	/// remaining time.
	/// </summary>
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;

	public object dConst1;

	
	public GameObject baseLot;
	
	/// <summary>
	/// Unity calls this when the object's collider is clicked. It only requests the main menu, and
	/// Update turns the request off again while canBuild is false.
	/// </summary>
	public void OnMouseDown ()
	{
		buttonReady = true;
	}
	
	/// <summary>
	/// Countdown in seconds, shared by both build paths. The stage marks at 48, 36, 24, 12 and 1
	/// and the bar's divisor of 60 assume a start of 60. A mark at or above the starting value is
	/// never crossed, so its stage is skipped.
	/// </summary>
	public float myTimer = 60f;

	/// <summary>
	/// position1 and rotation1 are the pose of the build site, used for stage objects and spawned
	/// objects alike. constPos and constRot are the parking pose for stage objects that are not
	/// shown.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1;
	public Vector3 constPos;
	public Quaternion constRot;


	/// <summary>
	/// OnGUI runs after Update within a frame, so a request it raises is handled by the next
	/// frame's Update.
	/// </summary>
	public void Update () {
        // The empty branch leaves the menus alone while building is allowed. Once canBuild is
        // false, every menu flag is cleared here on each frame, closing whatever menu was open.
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
        // Clearing the request makes this setup run once. Because buildHere is tested just below,
        // the first countdown step happens in this same frame.
        if (buildConst) {
            canBuild = false;
			buildConst = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildHere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		if (buildHere) {
			// If one slow frame takes the timer from 50 to 35, the 48 and 36 blocks both run, in
			// order. construction2 is shown and then parked again, leaving construction3 at the
			// site. The descending order of the blocks is what makes the later stage win.
			float prevTimer = myTimer;
			if (myTimer > 0) //Makes sure timer doesn't go negative.
				myTimer -= Time.deltaTime;
			// Each mark is checked once per frame. A stage switch happens in the frame whose step
			// takes the timer from above a mark to at or below it.
			if (prevTimer > 48 && myTimer <= 48) { //Makes each construction graphic appear over 12 seconds time of the timer countdown.
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos; //Deletes previous graphic.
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
			// Completion parks the last stage and spawns the chosen prefab at the site. If
			// Resources.Load found nothing at the chosen path, building is null and Instantiate
			// throws here.
			if (prevTimer > 1 && myTimer <= 1) {
                construction5.transform.position = constPos;
                construction5.transform.rotation = constRot; //Deletes previous graphic.
				buildNow = Instantiate (building, position1, rotation1) as GameObject; //Spawns in completed building.
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			
			// This test also ends the run at once when myTimer was already at or below 1 when the
			// build started, and in that case nothing is spawned.
			if (myTimer <= 1) //Because the script counts down by intervals, sometimes goes past 0 before the building is spawned in. This prevents that.
				buildHere = false;
		}

        // Start of the terrain path. It mirrors the plain path step for step and differs only in
        // the flag it sets and in what it spawns at the end.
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
        if (buildThere)
        {
            // Same crossing test as the plain path, applied to the same shared timer, so a slow
            // frame can likewise pass through several stages in order.
            float prevTimer = myTimer;
            if (myTimer > 0) //Makes sure timer doesn't go negative.
                myTimer -= Time.deltaTime;
            if (prevTimer > 48 && myTimer <= 48)
            { //Makes each construction graphic appear over 12 seconds time of the timer countdown.
                construction2.transform.position = position1;
                construction2.transform.rotation = rotation1;
                construction1.transform.position = constPos; //Deletes previous graphic.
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
            // Completion spawns two objects at the same site: the ground piece with rotation2,
            // which Awake sets to no rotation, and the structure with rotation1. A null prefab
            // from Resources.Load makes Instantiate throw here.
            if (prevTimer > 1 && myTimer <= 1)
            {
                terrainStill = Instantiate(bTerrain, position1, rotation2) as GameObject;
                terrainBuild = Instantiate(tBuilding, position1, rotation1) as GameObject;
                construction5.transform.position = constPos;
                construction5.transform.rotation = constRot; //Deletes previous graphic.                
                isBuilt = true;
                nowBuilding = false;
                notBuilding = true;
            }

            if (myTimer <= 1) //Because the script counts down by intervals, sometimes goes past 0 before the building is spawned in. This prevents that.
                buildThere = false;
        }
    }
	
	/// <summary>
	/// Unity calls this several times per frame, for layout, input and repaint events. GUI.Button
	/// returns true only in the event that carries the click, so each button block runs once per
	/// click. Each open flag draws its own centered box of buttons.
	/// </summary>
	public void OnGUI() {
        if (buttonReady)
        {
            int w = 150, h = 310; //Choose your dimensions.
            int xpos = Screen.width, ypos = Screen.height; // Find the screen center for dimensions

            // Integer centering: on a 1280 by 720 screen, placeX = (1280 - 150) / 2 = 565 and
            // placeY = (720 - 310) / 2 = 205. A screen smaller than the box gives a negative
            // value, and the box starts off screen.
            int placeX = (xpos - w) / 2, placeY = (ypos - h) / 2;
            // Inside the group, rectangles are relative to the box's top-left corner, so each menu
            // lays out from (0,0). Each BeginGroup needs the EndGroup at the end of its block.
            GUI.BeginGroup(new Rect(placeX, placeY, w, h));
            GUI.Box(new Rect(0, 0, w, h), "Build Something!");
            // X closes the menu outright. The submenu buttons below instead hand over to a submenu
            // by setting its flag and clearing this one.
            if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
            {
                buttonReady = false;
            }
            // A building choice stores the loaded prefab and raises the request. Setting canBuild
            // false makes the next Update close every menu.
            if (GUI.Button(new Rect(10, 30, 120, 30), "Build Exclusive"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Abattoir") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 70, 120, 30), "Build Linked"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 110, 120, 30), "Linked Housing"))
            {
                showHomes = true;
                buttonReady = false;
            }
            if (GUI.Button(new Rect(10, 150, 120, 30), "Linked Harvesting"))
            {
                showHarvest = true;
                buttonReady = false;
            }
            if (GUI.Button(new Rect(10, 190, 120, 30), "Linked Processing"))
            {
                showProcess = true;
                buttonReady = false;
            }
            if (GUI.Button(new Rect(10, 230, 120, 30), "Linked Defense"))
            {
                showDefense = true;
                buttonReady = false;
            }
            if (GUI.Button(new Rect(10, 270, 120, 30), "Linked Happiness"))
            {
                showHappy = true;
                buttonReady = false;
            }
            GUI.EndGroup();
        }
        if (showHomes)
        {
            // Each submenu repeats the main menu's centering with a box tall enough for its rows.
            // Rows are 40 pixels apart from y 30, so nine buildings plus Back end at 390 + 30 =
            // 420, inside the 430 box.
            int w2 = 150, h2 = 430;
            int xpos2 = Screen.width, ypos2 = Screen.height;
            int placeX2 = (xpos2 - w2) / 2, placeY2 = (ypos2 - h2) / 2;
            GUI.BeginGroup(new Rect(placeX2, placeY2, w2, h2));
            GUI.Box(new Rect(0, 0, w2, h2), "Linked Housing");
            if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
            {
                showHomes = false;
            }
            if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Cottage"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 5 Cottage"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 House"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 5 House"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 7 House"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 230, 120, 30), "R1 Apartment Bldg"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 270, 120, 30), "R5 Apartment Bldg"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Tenement"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 350, 120, 30), "Rank 3 Tenement"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            // Back reopens the main menu instead of closing everything, as X does.
            if (GUI.Button(new Rect(10, 390, 120, 30), "Back"))
            {
                showHomes = false;
                buttonReady = true;
            }
            GUI.EndGroup();
        }
        if (showHarvest)
        {
            int w3 = 150, h3 = 310;
            int xpos3 = Screen.width, ypos3 = Screen.height;
            int placeX3 = (xpos3 - w3) / 2, placeY3 = (ypos3 - h3) / 2;
            GUI.BeginGroup(new Rect(placeX3, placeY3, w3, h3));
            GUI.Box(new Rect(0, 0, w3, h3), "Linked Rank 1");
            if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
            {
                showHarvest = false;
            }
            if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Farm"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 70, 120, 30), "R1 Fishing Pier"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 110, 120, 30), "R1 Hunting Camp"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 150, 120, 30), "R5 Hunting Camp"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            // Pasture and Quarry use the terrain path: they fill tBuilding and bTerrain and set
            // buildTer, leaving building unchanged.
            if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Pasture"))
            {
                tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture") as GameObject;
                bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass") as GameObject;
                buildTer = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Quarry"))
            {
                tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry") as GameObject;
                bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain") as GameObject;
                buildTer = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 270, 120, 30), "Back"))
            {
                showHarvest = false;
                buttonReady = true;
            }
            GUI.EndGroup();
        }
        if (showProcess)
        {
            // Eleven buildings plus Back put the last row at 470, ending at 500 inside the 510
            // box.
            int w4 = 150, h4 = 510;
            int xpos4 = Screen.width, ypos4 = Screen.height;
            int placeX4 = (xpos4 - w4) / 2, placeY4 = (ypos4 - h4) / 2;
            GUI.BeginGroup(new Rect(placeX4, placeY4, w4, h4));
            GUI.Box(new Rect(0, 0, w4, h4), "Linked Rank 1");
            if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
            {
                showProcess = false;
            }
            if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Bakery"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Bank"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Brickmaker"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Butcher Shop"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Grocer"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Jewelcutter"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 270, 120, 30), "Rank 1 Kennel"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Stable"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables") as GameObject;
                buildConst = true;
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 350, 120, 30), "Rank 1 Tackhouse"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 390, 120, 30), "Rank 1 Fishery"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 430, 120, 30), "Rank 1 Weaponsmith"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 470, 120, 30), "Back"))
            {
                showProcess = false;
                buttonReady = true;
            }
            GUI.EndGroup();
        }
        if (showDefense)
        {
            int w5 = 150, h5 = 310;
            int xpos5 = Screen.width, ypos5 = Screen.height;
            int placeX5 = (xpos5 - w5) / 2, placeY5 = (ypos5 - h5) / 2;
            GUI.BeginGroup(new Rect(placeX5, placeY5, w5, h5));
            GUI.Box(new Rect(0, 0, w5, h5), "Linked Rank 1 Defensive");
            if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
            {
                showDefense = false;
            }
            if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Roadblock"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 10 Roadblock"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Floating Docks"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Lighthouse"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Training Grounds"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds") as GameObject;
                buildConst = true;
                canBuild = false;
            }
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
        if (showHappy)
        {
            int w6 = 150, h6 = 150;
            int xpos6 = Screen.width, ypos6 = Screen.height;
            int placeX6 = (xpos6 - w6) / 2, placeY6 = (ypos6 - h6) / 2;
            GUI.BeginGroup(new Rect(placeX6, placeY6, w6, h6));
            GUI.Box(new Rect(0, 0, w6, h6), "Linked Rank 1 Happiness");
            if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
            {
                showHappy = false;
            }
            if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Chapel"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Trading Port"))
            {
                building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port") as GameObject;
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button(new Rect(10, 110, 120, 30), "Back"))
            {
                showHappy = false;
                buttonReady = true;
            }
            GUI.EndGroup();
        }
        // The bar shows while either countdown runs. The box is anchored to the right edge: with
        // the default size (150,30) and pos (20,10), it sits at x = Screen.width - 165 and y =
        // 120, and measures 180 by 45 pixels.
        if (buildHere || buildThere)
        {
            GUI.BeginGroup(new Rect(Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
            GUI.Box(new Rect(0, 0, size.x + 30, size.y + 15), "Constructing Building"); // Creates the box, name the Building.
            GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
            // The width is the remaining fraction of a 60-second timer. At myTimer 45 it is 150 ×
            // 45 / 60 = 112.5 pixels, so the bar shrinks as construction advances. A timer above
            // 60 would draw wider than the empty bar.
            GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * (myTimer / 60), size.y), constBarFull);
            GUI.EndGroup();
        }
    }

    /// <summary>
    /// Rotation for the ground piece spawned when the terrain path completes.
    /// </summary>
    public Quaternion rotation2 = Quaternion.identity;

    /// <summary>
    /// Runs before any Update or OnGUI. It replaces any Inspector value of rotation2 with zero
    /// Euler angles, the identity rotation, so the ground piece spawns unrotated unless other code
    /// sets rotation2 later.
    /// </summary>
    public void Awake()
    {

        rotation2.eulerAngles = new Vector3(0, 0, 0);
    }

}
