/*
 * Runs a build plot in a Unity scene: a mouse click on the object opens a centred IMGUI menu, the
 * submenus pick a prefab from Resources, and Update then plays a 60-second staged construction
 * before spawning the result. OnMouseDown raises buttonReady. OnGUI reads the show flags to draw
 * the menus and writes building, or the tBuilding/bTerrain pair, plus a buildConst or buildTer
 * request. Update turns that request into the buildHere or buildThere phase, which steps five
 * construction objects through position1 at fixed thresholds of the shared myTimer. Once a pick
 * clears canBuild, Update closes every menu each frame, and while a phase runs OnGUI draws a bar
 * scaled by myTimer.
 */
using UnityEngine;

[System.Serializable]
public class BuildinMapMilPort : MonoBehaviour 
{

    /// <summary>
    /// Raised by OnMouseDown to draw the main menu; opening a submenu lowers it and that submenu's
    /// Back raises it again.
    /// </summary>
    public bool buttonReady;
    /// <summary>
    /// Each show flag makes OnGUI draw one submenu; its X button closes it and its Back button
    /// returns to the main menu.
    /// </summary>
    public bool showHomes;
    public bool showHarvest;
    public bool showProcess;
    public bool showDefense;
    public bool showHappy;

    /// <summary>
    /// Gate for the menus: while it is false, Update clears buttonReady and every show flag on each
    /// frame. Every menu pick and both construction setups set it false.
    /// </summary>
    public bool canBuild = true;

    /// <summary>
    /// buildConst is a one-frame request from the menu; Update consumes it and raises buildHere,
    /// which stays true for the whole timed phase. buildTer and buildThere are the same pair for
    /// plots that also spawn terrain.
    /// </summary>
    public bool buildHere;
    public bool buildConst;
    public bool buildTer;
    public bool buildThere;
    /// <summary>
    /// Set true on the frame either phase spawns its result.
    /// </summary>
    public bool isBuilt;

    /// <summary>
    /// Kept as opposites: each place in this class that sets one sets the other to the reverse
    /// value.
    /// </summary>
    public bool nowBuilding;
    public bool notBuilding = true;

	/// <summary>
	/// Stage objects shown one at a time at position1/rotation1 as myTimer falls; a finished stage
	/// is moved to constPos/constRot, not destroyed.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;

	/// <summary>
	/// Prefab chosen by the menu for the buildHere phase; buildNow receives the spawned instance.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	private GameObject constDef1;
	private GameObject constDef2;
	private GameObject constDef3;
	private GameObject constDef4;
	private GameObject constDef5;

    /// <summary>
    /// Prefab pair for the buildThere phase: bTerrain is spawned with rotation2 and tBuilding with
    /// rotation1, and terrainStill and terrainBuild then hold the spawned instances.
    /// </summary>
    public GameObject bTerrain;
    public GameObject tBuilding;
    public GameObject terrainStill;
    public GameObject terrainBuild;

    /// <summary>
    /// Progress bar geometry: pos is the bar's offset inside its box, and only pos.y also moves the
    /// box down; size is the full bar size, and the box is 30 wider and 15 taller than it.
    /// </summary>
    public Vector2 pos = new Vector2(20,10);
    public Vector2 size = new Vector2(150,30);
    public Texture2D constBarEmpty;
    public Texture2D constBarFull;

    /// <summary>
    /// Seconds left in construction, counted down by whichever phase is running. Both phases share
    /// it, the stage thresholds are fixed at 48, 36, 24, 12 and 1, and the bar treats 60 as full.
    /// </summary>
    public float myTimer = 60f;

    public object dConst1;
	public GameObject baseLot;

	/// <summary>
	/// Pose of the plot, where each stage and the finished objects appear.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1;

	/// <summary>
	/// Pose that finished stage objects are moved to.
	/// </summary>
	public Vector3 constPos;
    public Quaternion constRot;

    /// <summary>
    /// Rotation for the spawned terrain, kept apart from rotation1.
    /// </summary>
    public Quaternion rotation2 = Quaternion.identity;

	/// <summary>
	/// Unity calls this when the mouse is pressed over this object's collider. It only asks for the
	/// main menu, and Update cancels that request while canBuild is false.
	/// </summary>
	public virtual void  OnMouseDown (){

        buttonReady = true;	
	}
	public virtual void  Update (){

		
		// The true branch is empty on purpose; only the false case acts. While canBuild is false,
		// all menu flags are forced off each frame, so the menu closes right after a pick, and a
		// click during construction is undone before OnGUI can draw it.
		if(canBuild == true){

		}
		else {

			buttonReady = false;
            showHomes = false;
            showHarvest = false;
            showProcess = false;
            showDefense = false;
            showHappy = false;
		}
		//Construction Phase
		if(buildConst == true){

            // Clearing buildConst makes this setup run once per request; buildHere carries the
            // phase on later frames.
            canBuild = false;
            buildConst = false;

            // Stage one appears at the plot at once. The buildHere block below runs in this same
            // Update, so the first countdown step also happens this frame.
            construction1.transform.position = position1;
            construction1.transform.rotation = rotation1;

			// buildHere keeps the countdown running on every later frame until myTimer reaches 1.
			buildHere = true;
            nowBuilding = true;
            notBuilding = false;
		}

		if(buildHere == true){

            // The value from before this frame's step is kept so that each threshold check below
            // tests for a crossing, not a range.
            float prevTimer = myTimer;
            if (myTimer > 0.0f)
            {
                // Counts real seconds. Starting from 60, the stages change 12, 24, 36 and 48
                // seconds in, and the building appears 59 seconds in.
                myTimer -= Time.deltaTime;
            }

            // Each stage swap fires once, on the frame where myTimer crosses a whole second
            // (48 here), however long that frame is.
            if (prevTimer > 48 && myTimer <= 48)
            {
                // The checks run in falling order, so a long frame that drops myTimer from 49 to
                // 35 fires both this block and the 36 block: construction2 is placed and parked
                // again in that frame, leaving construction3 shown.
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

            // The final step fires once, on the frame where myTimer crosses 1, not 0. buildHere
            // is then cleared below on that same frame.
            if (prevTimer > 1 && myTimer <= 1)
            {
                // The last stage is parked in the same frame the finished building spawns, so the
                // two are never shown together.
                construction5.transform.position = constPos;
                construction5.transform.rotation = constRot;

                // The prefab picked in the menu is spawned at the plot pose, and the instance is
                // kept in buildNow.
                buildNow = (GameObject)Instantiate(building, position1, rotation1);
                isBuilt = true;
                nowBuilding = false;
                notBuilding = true;
            }

            
            // This check is separate from the crossing above. If myTimer is already at or below 1
            // when the phase starts, the phase ends on its first frame with no crossing fired and
            // nothing spawned.
            if (myTimer <= 1)
            {
                buildHere = false;
            }

        }

        // Terrain plot request, consumed the same way as buildConst but leading into the
        // buildThere phase.
        if (buildTer == true)
        {

            canBuild = false;
            buildTer = false;

            construction1.transform.position = position1;
            construction1.transform.rotation = rotation1;

            // buildThere then runs the countdown below on later frames, just as buildHere does.
            buildThere = true;
            nowBuilding = true;
            notBuilding = false;
        }

        //building
        if (buildThere == true)
        {

            // Same countdown and stage thresholds as buildHere, using the same myTimer.
            float prevTimer = myTimer;
            if (myTimer > 0.0f)
            {
                myTimer -= Time.deltaTime;
            }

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
                // Terrain takes rotation2, which is identity after Awake, so it does not follow
                // rotation1, the plot rotation the building uses.
                terrainStill = (GameObject)Instantiate(bTerrain, position1, rotation2);
                terrainBuild = (GameObject)Instantiate(tBuilding, position1, rotation1);
                construction5.transform.position = constPos;
                construction5.transform.rotation = constRot;
                isBuilt = true;
                nowBuilding = false;
                notBuilding = true;
            }

            // Ends the phase on the spawn frame, so OnGUI stops drawing the progress bar from then
            // on.
            if (myTimer <= 1)
            {
                buildThere = false;
            }

        }

    }
	/// <summary>
	/// Unity can call this several times per frame for layout and repaint events, and GUI.Button
	/// returns true only for the event that completes a click. Each flag is tested in turn, so
	/// every flag that is set draws its own centred box.
	/// </summary>
	public virtual void  OnGUI (){

		//Show the first menu.
		if(buttonReady == true){
			
			// Centring uses integer division: on a 1920x1080 screen this 150x310 box starts at x
			// 885, y 385.
			int width = 150;
			int height = 310;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			//Centered screen X.
			int x = (screenWidth - width) / 2;
			//Centered screen Y.
			int y = (screenHeight - height) / 2;
			
			//Start a new visible group.
			GUI.BeginGroup (new Rect (x, y, width, height));
			
			// Display the main menu box.
			GUI.Box (new Rect (0,0,width,height), "Build Something!");
			
			// X closes only this menu; while canBuild is still true, a later click on the object
			// reopens it.
			if((GUI.Button(new Rect(125,10,20,20),"X"))){
				buttonReady = false;
			}

            if ((GUI.Button(new Rect(10, 30, 120, 30), "Build Exclusive")))
            {

                // Resources.Load takes a path under a Resources folder, with no file extension.
                // The pick also clears canBuild, so the next Update closes this menu.
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Floating Docks");
                buildConst = true;
                canBuild = false;

            }

            if ((GUI.Button(new Rect(10, 70, 120, 30), "Build Linked")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
                buildConst = true;
                canBuild = false;
            }

            //if this button is clicked, show the menu.
            if ((GUI.Button(new Rect(10, 110, 120, 30), "Linked Housing")))
            {
                // The submenu checks come later in this same OnGUI call, so the submenu starts
                // drawing in this pass while the main menu stops.
                showHomes = true;
                buttonReady = false;
            }

            //if this button is clicked, show the menu.
            if ((GUI.Button(new Rect(10, 150, 120, 30), "Linked Harvesting")))
            {
                showHarvest = true;
                buttonReady = false;
            }
            //if this button is clicked, show the menu.
            if ((GUI.Button(new Rect(10, 190, 120, 30), "Linked Processing")))
            {
                showProcess = true;
                buttonReady = false;
            }

            //if this button is clicked, show the menu.
            if ((GUI.Button(new Rect(10, 230, 120, 30), "Linked Defense")))
            {
                showDefense = true;
                buttonReady = false;
            }

            //if this button is clicked, show the menu.
            if ((GUI.Button(new Rect(10, 270, 120, 30), "Linked Happiness")))
            {
                showHappy = true;
                buttonReady = false;
            }

            //end group
            GUI.EndGroup();
		}

        // The box is 430 tall to fit nine entries plus Back, with rows 40 pixels apart from y 30:
        // 30 + 9 * 40 puts Back at 390.
        if (showHomes == true)
        {
            int width1 = 150;
            int height1 = 430;
            int screenWidth1 = Screen.width;
            int screenHeight1 = Screen.height;
            //Centered screen X.
            int x1 = (screenWidth1 - width1) / 2;
            //Centered screen Y.
            int y1 = (screenHeight1 - height1) / 2;

            //Start a new visible group.
            GUI.BeginGroup(new Rect(x1, y1, width1, height1));

            // Display the main menu box.
            GUI.Box(new Rect(0, 0, width1, height1), "Linked Housing");

            if ((GUI.Button(new Rect(125, 10, 20, 20), "X")))
            {
                showHomes = false;
            }

            if ((GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Cottage")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
                buildConst = true;
                canBuild = false;

            }

            if ((GUI.Button(new Rect(10, 70, 120, 30), "Rank 5 Cottage")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
                buildConst = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 House")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
                buildConst = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 150, 120, 30), "Rank 5 House")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
                buildConst = true;
                canBuild = false;
            }
            if ((GUI.Button(new Rect(10, 190, 120, 30), "Rank 7 House")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
                buildConst = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 230, 120, 30), "R1 Apartment Bldg")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
                buildConst = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 270, 120, 30), "R5 Apartment Bldg")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
                buildConst = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Tenement")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
                buildConst = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 350, 120, 30), "Rank 3 Tenement")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
                buildConst = true;
                canBuild = false;
            }

            //if this button is clicked, show the menu.
            if ((GUI.Button(new Rect(10, 390, 120, 30), "Back")))
            {
                // Back returns to the main menu and leaves canBuild as it is.
                showHomes = false;
                buttonReady = true;
            }

            GUI.EndGroup();
        }

        // This submenu mixes both request kinds: the first four entries set building and
        // buildConst, and the last two set the tBuilding/bTerrain pair and buildTer.
        if (showHarvest == true)
        {

            int width2 = 150;
            int height2 = 310;
            int screenWidth2 = Screen.width;
            int screenHeight2 = Screen.height;
            //Centered screen X.
            int x2 = (screenWidth2 - width2) / 2;
            //Centered screen Y.
            int y2 = (screenHeight2 - height2) / 2;

            //Start a new visible group.
            GUI.BeginGroup(new Rect(x2, y2, width2, height2));

            // Display the main menu box.
            GUI.Box(new Rect(0, 0, width2, height2), "Linked Rank 1");

            if ((GUI.Button(new Rect(125, 10, 20, 20), "X")))
            {
                showHarvest = false;
            }

            if ((GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Farm")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
                buildConst = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 70, 120, 30), "R1 Fishing Pier")))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
                buildConst = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 110, 120, 30), "R1 Hunting Camp")))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
                buildConst = true;
                canBuild = false;
            }
            if ((GUI.Button(new Rect(10, 150, 120, 30), "R5 Hunting Camp")))
            {
                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
                buildConst = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Pasture")))
            {

                // Terrain plot: the building and its ground are loaded as separate prefabs and
                // spawned together when the buildThere phase ends.
                tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
                bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
                
                buildTer = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Quarry")))
            {

                tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
                bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
                
                buildTer = true;
                canBuild = false;
            }

            //if this button is clicked, show the menu.
            if ((GUI.Button(new Rect(10, 270, 120, 30), "Back")))
            {
                showHarvest = false;
                buttonReady = true;
            }

            GUI.EndGroup();
        }

        // The box is 510 tall for eleven entries plus Back at 40-pixel steps, which puts Back at
        // 470.
        if (showProcess == true)
        {

            int width3 = 150;
            int height3 = 510;
            int screenWidth3 = Screen.width;
            int screenHeight3 = Screen.height;
            //Centered screen X.
            int x3 = (screenWidth3 - width3) / 2;
            //Centered screen Y.
            int y3 = (screenHeight3 - height3) / 2;

            //Start a new visible group.
            GUI.BeginGroup(new Rect(x3, y3, width3, height3));

            // Display the main menu box.
            GUI.Box(new Rect(0, 0, width3, height3), "Linked Rank 1");

            if ((GUI.Button(new Rect(125, 10, 20, 20), "X")))
            {
                showProcess = false;
            }

            if ((GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Bakery")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
                buildConst = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Bank")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
                buildConst = true;
                canBuild = false;
            }
            if ((GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Brickmaker")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
                buildConst = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Butcher Shop")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
                buildConst = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Grocer")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
                buildConst = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Jewelcutter")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
                buildConst = true;
                canBuild = false;
            }
            if ((GUI.Button(new Rect(10, 270, 120, 30), "Rank 1 Kennel")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
                buildConst = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Stable")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
                buildConst = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 350, 120, 30), "Rank 1 Tackhouse")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
                buildConst = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 390, 120, 30), "Rank 1 Fishery")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
                buildConst = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 430, 120, 30), "Rank 1 Weaponsmith")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
                buildConst = true;
                canBuild = false;
            }

            //if this button is clicked, show the menu.
            if ((GUI.Button(new Rect(10, 470, 120, 30), "Back")))
            {
                showProcess = false;
                buttonReady = true;
            }

            GUI.EndGroup();
        }

        // The Lighthouse entry here loads the same path as the main menu's Build Linked button.
        if (showDefense == true)
        {

            int width4 = 150;
            int height4 = 310;
            int screenWidth4 = Screen.width;
            int screenHeight4 = Screen.height;
            //Centered screen X.
            int x4 = (screenWidth4 - width4) / 2;
            //Centered screen Y.
            int y4 = (screenHeight4 - height4) / 2;

            //Start a new visible group.
            GUI.BeginGroup(new Rect(x4, y4, width4, height4));

            // Display the main menu box.
            GUI.Box(new Rect(0, 0, width4, height4), "Linked Rank 1 Defensive");

            if ((GUI.Button(new Rect(125, 10, 20, 20), "X")))
            {
                showDefense = false;
            }

            if ((GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Roadblock")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
                buildConst = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 70, 120, 30), "Rank 10 Roadblock")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
                buildConst = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Floating Docks")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
                buildConst = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Lighthouse")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
                buildConst = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Training Grounds")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
                buildConst = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Watchtower")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
                buildConst = true;
                canBuild = false;
            }

            //if this button is clicked, show the menu.
            if ((GUI.Button(new Rect(10, 270, 120, 30), "Back")))
            {
                showDefense = false;
                buttonReady = true;
            }

            GUI.EndGroup();
        }

        // The smallest box, 150 tall, holds two entries and Back.
        if (showHappy == true)
        {

            int width5 = 150;
            int height5 = 150;
            int screenWidth5 = Screen.width;
            int screenHeight5 = Screen.height;
            //Centered screen X.
            int x5 = (screenWidth5 - width5) / 2;
            //Centered screen Y.
            int y5 = (screenHeight5 - height5) / 2;

            //Start a new visible group.
            GUI.BeginGroup(new Rect(x5, y5, width5, height5));

            // Display the main menu box.
            GUI.Box(new Rect(0, 0, width5, height5), "Linked Rank 1 Happiness");

            if ((GUI.Button(new Rect(125, 10, 20, 20), "X")))
            {
                showHappy = false;
            }

            if ((GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Chapel")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
                buildConst = true;
                canBuild = false;
            }

            if ((GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Trading Port")))
            {

                building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
                buildConst = true;
                canBuild = false;
            }

            //if this button is clicked, show the menu.
            if ((GUI.Button(new Rect(10, 110, 120, 30), "Back")))
            {
                showHappy = false;
                buttonReady = true;
            }

            GUI.EndGroup();
        }

        // The bar shows while either phase runs and is anchored to the right of the screen: with a
        // 150x30 size it sits in a 180x45 box at x = Screen.width - 165, y = 120.
        if (buildHere == true || buildThere == true)
        {

            //Start a new visible group.
            GUI.BeginGroup(new Rect(Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));

            GUI.Box(new Rect(0, 0, size.x + 30, size.y + 15), "Constructing Building");
            // The empty texture is drawn first as the background, so the full texture drawn next
            // covers it.
            GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
            // The width falls with myTimer: with 30 seconds left it is 150 * 30 / 60 = 75 pixels.
            // The phase ends at myTimer 1, so the last width drawn is about 2.5 pixels.
            GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * (myTimer / 60), size.y), constBarFull);

            GUI.EndGroup();

        }

	}

    /// <summary>
    /// Awake runs when the object loads. rotation2 already starts as
    /// Quaternion.identity, which gives the same zero angles that this sets.
    /// </summary>
    public virtual void Awake()
    {
      	// Setting eulerAngles replaces the whole quaternion. Awake runs after serialized values
      	// load, so any rotation2 set in the inspector becomes identity before the first Update.
      	rotation2.eulerAngles = new Vector3 (0, 0, 0);   
    }
}
