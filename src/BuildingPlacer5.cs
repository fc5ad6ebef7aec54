using UnityEngine;

/// <summary>
/// A plot component that opens a building menu on click, then runs a 60-second staged build that
/// swaps five scaffold models before placing the finished prefab at position1.
/// </summary>
[System.Serializable]
public class BuildingPlacer5 : MonoBehaviour {

	// Setup

	public bool buttonReady = false;

	/// <summary>
	/// The show* flags each pick one submenu in OnGUI. Any number can be true at once, and each
	/// true flag draws its own box.
	/// </summary>
	public bool showHomes = false;
	public bool showHarvest = false;
	public bool showProcess = false;
	public bool showDefense = false;
	public bool showHappy = false;

	/// <summary>
	/// canBuild turns false as soon as any build button is pressed. Update then clears every menu
	/// flag each frame, so the menus close and stay closed.
	/// </summary>
	public bool canBuild = true;
	public bool buildHere = false;
	/// <summary>
	/// buildConst and buildTer are one-shot requests from OnGUI. Update consumes each one on the
	/// next frame and hands off to buildHere or buildThere.
	/// </summary>
	public bool buildConst = false;
	public bool buildTer = false;
	public bool buildThere = false;
	public bool isBuilt = false;

	/// <summary>
	/// nowBuilding and notBuilding are always set together as opposites.
	/// </summary>
	public bool nowBuilding = false;
	public bool notBuilding = true;

	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;

	public GameObject building;
	public GameObject buildNow;
	
	
	/// <summary>
	/// The constDef fields are declared but never assigned or read in this class.
	/// </summary>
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
	/// pos and size lay out the progress bar. size.x is the full bar width in pixels when myTimer
	/// is 60.
	/// </summary>
	public Vector2 pos = new Vector2(20, 10);
	public Vector2 size = new Vector2(150, 30);
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;

	public System.Object dConst1;
	public GameObject baseLot;

	/// <summary>
	/// This is seconds remaining, counting down from 60. The stage thresholds in Update and the
	/// divisor in the progress bar both assume a start of 60.
	/// </summary>
	public float myTimer = 60.0f;						// Build Timer Variable!

	/// <summary>
	/// position1 and rotation1 place the active scaffold and the finished building. constPos and
	/// constRot are where a scaffold is parked once its stage ends.
	/// </summary>
	public Vector3 position1;							// Placement of Model
	public Quaternion rotation1 = Quaternion.identity;
	public Vector3 constPos;
	public Quaternion constRot;
	public Quaternion rotation2 = Quaternion.identity;

	/// <summary>
	/// Unity calls this only when the object has a Collider and is clicked with the mouse. It just
	/// opens the top-level menu.
	/// </summary>
	public void OnMouseDown () {

		buttonReady = true;

	}


	// Attach Script Functions

	public void Update () {								// Main Building Function

		// The empty true branch is intentional. Only the false state needs work, which is closing
		// every menu after a build starts.
		if (canBuild == true){


		} else {		// Closes all after Construction

			buttonReady = false;
							
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
			
		}





		// This clears its own request flag, so the start-up block runs once per button press.
		if (buildConst == true) {		// Constructing Building
			
			canBuild = false;
			buildConst = false;
			
			// Stage zero: the first scaffold appears at the plot as soon as construction starts.
			construction1.transform.position = position1;		// Placement of Constuction Boxes on Start
			construction1.transform.rotation = rotation1;

			buildHere = true;
			
			nowBuilding = true;
			notBuilding = false;

		}

		// Plain building progression. Stages fire when the remaining time passes 48, 36, 24
		// and 12 seconds, which is every 12 seconds elapsed.
		if (buildHere == true) {		// Build Here Progression
			float prevTimer = myTimer;
			

			// The countdown stops at zero instead of going negative.
			if (myTimer > 0){		// Count Down Build Time

				myTimer -= Time.deltaTime;

			}


			// A stage fires once, on the frame where myTimer crosses its threshold, whatever the
			// frame time.
			if (prevTimer > 48 && myTimer <= 48) {	// First Constuction

				// Each stage moves the next scaffold onto the plot and parks the previous one at
				// constPos. Only one scaffold shows at position1 at a time.
				construction2.transform.position = position1;		// Placement of Constuction Boxes
				construction2.transform.rotation = rotation1;

				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;

			}

			if (prevTimer > 36 && myTimer <= 36) {	// Second Constuction

				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;

				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;

			}

			if (prevTimer > 24 && myTimer <= 24) {	// Third Constuction

				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;

				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;

			}

			if (prevTimer > 12 && myTimer <= 12) {	// Fourth Constuction

				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;

				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;

			}

			// The final stage fires when 1 second remains, not zero. The build
			// finishes about 59 seconds after it starts.
			if (prevTimer > 1 && myTimer <= 1) {	// Finished Constuction

				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;

				// The instance is kept in buildNow. building is the prefab chosen by the last
				// button pressed in OnGUI.
				buildNow = (GameObject) (Instantiate(building, position1, rotation1));	// Placement of Building
				isBuilt = true;
				
				nowBuilding = false;
				notBuilding = true;

			}

			// This ends the progression once the final stage has passed. myTimer is left at about
			// 1 and is not reset here.
			if (myTimer <= 1) {

				buildHere = false;

			}

		}





		// This is the same start-up as buildConst, but for buildings that need a separate ground
		// piece.
		if (buildTer == true) {
			
			canBuild = false;
			buildTer = false;
			
			construction1.transform.position = position1;	// Placement of Constuction Boxes on Start
			construction1.transform.rotation = rotation1;
			
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
			
		}
		
		// The stages and timing are identical to the buildHere branch. Only the final placement
		// differs.
		if (buildThere == true) {		// Build There Progression
			float prevTimer = myTimer;
			
			
			if (myTimer > 0){		// Count Down Build Time
				
				myTimer -= Time.deltaTime;
				
			}
			
			
			if (prevTimer > 48 && myTimer <= 48) {	// First Constuction
				
				construction2.transform.position = position1;		// Placement of Constuction Boxes
				construction2.transform.rotation = rotation1;
				
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
				
			}
			
			if (prevTimer > 36 && myTimer <= 36) {	// Second Constuction
				
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
				
			}
			
			if (prevTimer > 24 && myTimer <= 24) {	// Third Constuction
				
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
				
			}
			
			if (prevTimer > 12 && myTimer <= 12) {	// Fourth Constuction
				
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
				
			}
			
			if (prevTimer > 1 && myTimer <= 1) {	// Finished Constuction
				
				// The ground piece uses rotation2 and the building uses rotation1, so the two can
				// face different ways on the same spot.
				terrainStill = (GameObject) (Instantiate(bTerrain, position1, rotation2));	
				terrainBuild = (GameObject) (Instantiate(tBuilding, position1, rotation1));
				
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				
				isBuilt = true;
				
				nowBuilding = false;
				notBuilding = true;
				
			}
			
			if (myTimer <= 1) {
				
				buildThere = false;
				
			}
			
		}

	}



	/// <summary>
	/// IMGUI can call this several times per frame. GUI.Button returns true only on the event where
	/// the click lands.
	/// </summary>
	public void OnGUI () {									// Building List

		if ( buttonReady == true) {					// Checks if Box is Clicked

			// Each box height is 30 plus 40 per row of buttons. Seven rows give 30 + 7*40 = 310.
			int w = 150, h = 310;					// Height and Width of Box

			int screenWidth = Screen.width, screenHeight = Screen.height;
			// This centres the box. On a 1920x1080 screen, x = (1920-150)/2 = 885 and y =
			// (1080-310)/2 = 385.
			int x = (screenWidth - w) / 2;			// Allignes Box Middle Screen
			int y = (screenHeight - h) / 2;
			
			// Every Rect inside the group is relative to the group's top-left corner until
			// EndGroup.
			GUI.BeginGroup (new Rect (x, y, w, h));		// Displays Buttons on Middle Boxed Screen

			GUI.Box(new Rect(0, 0, w, h), "Build Something!");	// Name of Screen

			if(GUI.Button(new Rect(w-25, 10, 20, 20), "X")){	// Top Right X to Close Menu
				
				buttonReady = false;
				
			}


			// Main Building Options Start Here


			if (GUI.Button(new Rect(10, 30, 120, 30), "Build Exclusive")) {		// EXC BUTTON
			
				// Resources.Load finds assets only under a Resources folder. The path has no file
				// extension.
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Barber Shop");

				// Setting canBuild here makes the next Update close this menu.
				buildConst = true;
				canBuild = false;
			
			}

			if (GUI.Button(new Rect(10, 70, 120, 30), "Build Linked")) {			// LD BUTTON
					
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
					
				buildConst = true;
				canBuild = false;
					
			}
			
			if(GUI.Button(new Rect(10, 110, 120, 30), "Linked Housing")){		// LD HOUSING BUTTON
				
				// Hiding this menu and showing a submenu at the same time swaps screens on the
				// next OnGUI pass.
				showHomes = true;		// Sets Version of SCRIPT Selected
				buttonReady = false;	// Closes First Screen
				
			}
			
			if(GUI.Button(new Rect(10, 150, 120, 30), "Linked Harvesting")){		// LD HARVESTING BUTTON
				
				showHarvest = true;		// Sets Version of SCRIPT Selected
				buttonReady = false;	// Closes First Screen
				
			}

			if(GUI.Button(new Rect(10, 190, 120, 30), "Linked Processing")){		// LD PROCESSING BUTTON
				
				showProcess = true;		// Sets Version of SCRIPT Selected
				buttonReady = false;	// Closes First Screen
				
			}
			
			if(GUI.Button(new Rect(10, 230, 120, 30), "Linked Defense")){		// LD DEFENSE BUTTON
				
				showDefense = true;		// Sets Version of SCRIPT Selected
				buttonReady = false;	// Closes First Screen
				
			}

			if(GUI.Button(new Rect(10, 270, 120, 30), "Linked Happiness")){		// LD HAPPINESS BUTTON
				
				showHappy = true;		// Sets Version of SCRIPT Selected
				buttonReady = false;	// Closes First Screen
				
			}

			GUI.EndGroup ();
		}

		if (showHomes == true) {			// Shows Link Building Locations

			int w = 150, h = 430;					// Height and Width of Box

			int screenWidth = Screen.width, screenHeight = Screen.height;
			int x = (screenWidth - w) / 2;			// Allignes Box Middle Screen
			int y = (screenHeight - h) / 2;
			
			GUI.BeginGroup (new Rect (x, y, w, h));		// Displays Buttons on Middle Boxed Screen
			
			GUI.Box(new Rect(0, 0, w, h), "Linked Housing");	// Name of Screen
			
			if(GUI.Button(new Rect(w-25, 10, 20, 20), "X")){	// Top Right X to Close Menu
				
				showHomes = false;
				
			}

			// Main Building Options for Link


			if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Cottage")){	// 1CO BUTTON
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
				
				buildConst = true;
				canBuild = false;
				
			}
			
			if(GUI.Button(new Rect(10, 70, 120, 30), "Rank 5 Cottage")){	//5CO BUTTON
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
				
				buildConst = true;
				canBuild = false;
				
			}
			
			if(GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 House")){	// 1HS BUTTON
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
				
				buildConst = true;
				canBuild = false;
				
			}
			
			if(GUI.Button(new Rect(10, 150, 120, 30), "Rank 5 House")){	// 5HS BUTTON
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
				
				buildConst = true;
				canBuild = false;
				
			}
			
			if(GUI.Button(new Rect(10, 190, 120, 30), "Rank 7 House")){	// 7HS BUTTON
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
				
				buildConst = true;
				canBuild = false;
				
			}
			
			if(GUI.Button(new Rect(10, 230, 120, 30), "R1 Apartment Bldg")){	// APT1 BUTTON
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
				
				buildConst = true;
				canBuild = false;
				
			}
			
			if(GUI.Button(new Rect(10, 270, 120, 30), "R5 Apartment Bldg")){	// APT5 BUTTON
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
				
				buildConst = true;
				canBuild = false;
				
			}
			
			if(GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Tenement")){	// TEN1 BUTTON
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
				
				buildConst = true;
				canBuild = false;
				
			}
			
			if(GUI.Button(new Rect(10, 350, 120, 30), "Rank 3 Tenement")){	// TEN3 BUTTON
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
				
				buildConst = true;
				canBuild = false;
				
			}

			// Back reverses the swap and reopens the top-level menu.
			if(GUI.Button(new Rect(10, 390, 120, 30), "Back")){	// BCK BUTTON		
				
				showHomes = false;
				buttonReady = true;
				
			}

			GUI.EndGroup ();
		}

		if (showHarvest == true) {			// Shows Link Building Locations

			int w = 150, h = 310;					// Height and Width of Box

			int screenWidth = Screen.width, screenHeight = Screen.height;
			int x = (screenWidth - w) / 2;			// Allignes Box Middle Screen
			int y = (screenHeight - h) / 2;
			
			GUI.BeginGroup (new Rect (x, y, w, h));		// Displays Buttons on Middle Boxed Screen
			
			GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1");		// Name of Screen
			
			if(GUI.Button(new Rect(w-25, 10, 20, 20), "X")){	// Top Right X to Close Menu
				
				showHarvest = false;
				
			}

			if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Farm")) {			// LD BUTTON
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
				
				buildConst = true;
				canBuild = false;
				
			}

			if (GUI.Button(new Rect(10, 70, 120, 30), "R1 Fishing Pier")) {			// LD BUTTON
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
				
				buildConst = true;
				canBuild = false;
				
			}

			if (GUI.Button(new Rect(10, 110, 120, 30), "R1 Hunting Camp")) {			// LD BUTTON
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
				
				buildConst = true;
				canBuild = false;
				
			}

			if (GUI.Button(new Rect(10, 150, 120, 30), "R5 Hunting Camp")) {			// LD BUTTON
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
				
				buildConst = true;
				canBuild = false;
				
			}

			if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Pasture")) {			// LD BUTTON
				
				// Pasture and Quarry use the terrain path. Both tBuilding and bTerrain must be
				// loaded before buildTer is read in Update.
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

			GUI.EndGroup ();
		}

		if (showProcess == true) {			// Shows Link Building Locations

			int w = 150, h = 510;					// Height and Width of Box

			int screenWidth = Screen.width, screenHeight = Screen.height;
			int x = (screenWidth - w) / 2;			// Allignes Box Middle Screen
			int y = (screenHeight - h) / 2;
			
			GUI.BeginGroup (new Rect (x, y, w, h));		// Displays Buttons on Middle Boxed Screen
			
			GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1");		// Name of Screen
			
			if(GUI.Button(new Rect(w-25, 10, 20, 20), "X")){	// Top Right X to Close Menu
				
				showProcess = false;
				
			}

			if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Bakery")) {			// LD BUTTON

				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");

				buildConst = true;
				canBuild = false;

			}

			if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Bank")) {			// LD BUTTON

				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");

				buildConst = true;
				canBuild = false;

			}

			if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Brickmaker")) {			// LD BUTTON

				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");

				buildConst = true;
				canBuild = false;

			}

			if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Butcher Shop")) {			// LD BUTTON

				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");

				buildConst = true;
				canBuild = false;

			}

			if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Grocer")) {			// LD BUTTON

				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");

				buildConst = true;
				canBuild = false;

			}
			if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Jewelcutter")) {			// LD BUTTON

				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");

				buildConst = true;
				canBuild = false;

			}
			if (GUI.Button(new Rect(10, 270, 120, 30), "Rank 1 Kennel")) {			// LD BUTTON

				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");

				buildConst = true;
				canBuild = false;

			}
			if (GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Stable")) {			// LD BUTTON

				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");

				buildConst = true;
				canBuild = false;

			}

			if (GUI.Button(new Rect(10, 350, 120, 30), "Rank 1 Tackhouse")) {			// LD BUTTON

				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");

				buildConst = true;
				canBuild = false;

			}

			if (GUI.Button(new Rect(10, 390, 120, 30), "Rank 1 Fishery")) {			// LD BUTTON

				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");

				buildConst = true;
				canBuild = false;

			}

			if (GUI.Button(new Rect(10, 430, 120, 30), "Rank 1 Weaponsmith")) {			// LD BUTTON

				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");

				buildConst = true;
				canBuild = false;

			}

			if (GUI.Button(new Rect(10, 470, 120, 30), "Back")) {

				showProcess = false;
				buttonReady = true;

			}

			GUI.EndGroup ();
		}

		if (showDefense == true) {			// Shows Link Building Locations

			int w = 150, h = 310;					// Height and Width of Box

			int screenWidth = Screen.width, screenHeight = Screen.height;
			int x = (screenWidth - w) / 2;			// Allignes Box Middle Screen
			int y = (screenHeight - h) / 2;
			
			GUI.BeginGroup (new Rect (x, y, w, h));		// Displays Buttons on Middle Boxed Screen
			
			GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1 Defensive");		// Name of Screen
			
			if(GUI.Button(new Rect(w-25, 10, 20, 20), "X")){	// Top Right X to Close Menu
				
				showDefense = false;
				
			}

			if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Roadblock")) {			// LD BUTTON
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
				
				buildConst = true;
				canBuild = false;
				
			}

			if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 10 Roadblock")) {			// LD BUTTON
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
				
				buildConst = true;
				canBuild = false;
				
			}

			if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 Floating Docks")) {			// LD BUTTON
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
				
				buildConst = true;
				canBuild = false;
				
			}

			if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 1 Lighthouse")) {			// LD BUTTON
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
				
				buildConst = true;
				canBuild = false;
				
			}

			if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Training Grounds")) {			// LD BUTTON
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
				
				buildConst = true;
				canBuild = false;
				
			}

			if (GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Watchtower")) {			// LD BUTTON
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
				
				buildConst = true;
				canBuild = false;
				
			}

			if (GUI.Button(new Rect(10, 270, 120, 30), "Back")) {

				showDefense = false;
				buttonReady = true;

			}

			GUI.EndGroup ();
		}

		if (showHappy == true) {			// Shows Link Building Locations

			int w = 150, h = 150;					// Height and Width of Box

			int screenWidth = Screen.width, screenHeight = Screen.height;
			int x = (screenWidth - w) / 2;			// Allignes Box Middle Screen
			int y = (screenHeight - h) / 2;
			
			GUI.BeginGroup (new Rect (x, y, w, h));		// Displays Buttons on Middle Boxed Screen
			
			GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1 Happiness");		// Name of Screen
			
			if(GUI.Button(new Rect(w-25, 10, 20, 20), "X")){	// Top Right X to Close Menu
				
				showHappy = false;
				
			}

			if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Chapel")) {			// LD BUTTON
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
				
				buildConst = true;
				canBuild = false;
				
			}

			if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 1 Trading Port")) {			// LD BUTTON
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
				
				buildConst = true;
				canBuild = false;
				
			}

			if (GUI.Button(new Rect(10, 110, 120, 30), "Back")) {

				showHappy = false;
				buttonReady = true;

			}

			GUI.EndGroup ();
		}

		// The bar draws during both build paths and disappears once the progression flag clears.
		if (buildHere == true || buildThere == true) {		// Displays Bar for Progress on Building

			// The group is anchored from the right edge. Its x is Screen.width - size.x - 15,
			// which is Screen.width - 165 with the default size.
			GUI.BeginGroup (new Rect (Screen.width - size.x - 15, pos.y + 110, size.x+30, size.y+15));
			GUI.Box (new Rect (0, 0, size.x+30, size.y+15), "Constructing Building");
			GUI.DrawTexture (new Rect (pos.x, pos.y+10, size.x, size.y), constBarEmpty);
			// The filled width shrinks with the remaining time. With 30 seconds left, 150 * 30/60
			// = 75 pixels.
			GUI.DrawTexture (new Rect (pos.x, pos.y+10, size.x * (myTimer/60), size.y), constBarFull);
			GUI.EndGroup ();

		}

	}		



	/// <summary>
	/// This sets the two rotations. rotation1 turns 270 degrees about Y, and rotation2 has no
	/// rotation.
	/// </summary>
	public void Awake () {

		rotation1.eulerAngles = new Vector3( 0, 270, 0);
		rotation2.eulerAngles = new Vector3( 0, 0, 0);

	}

}
