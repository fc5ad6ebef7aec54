/*
 * Gives a clickable lot a build menu and a timed construction sequence. Clicking the object opens
 * a centred IMGUI dialog of categories, and each category opens its own list of items. Choosing an
 * item loads a prefab from Resources and raises a one-frame request flag, either buildConst for a
 * single building or buildTer for terrain plus a building. The next Update turns that request into
 * a countdown on myTimer. During the countdown five construction stage objects take turns standing
 * at position1 while earlier stages are parked at constPos, and near the end the finished object
 * is instantiated at position1. OnGUI and Update share state only through these public flags, the
 * timer and the position fields.
 */
using UnityEngine;

[System.Serializable]
public class BuildMenu7 : MonoBehaviour {
	/// <summary>
	/// Opens the main category dialog. OnMouseDown and every Back button set it, while the X
	/// button, choosing a category, or Update (when canBuild is false) clear it.
	/// </summary>
	public bool buttonReady;
	/// <summary>
	/// Each of these five flags shows one sub-dialog. The main dialog sets one of them and clears
	/// buttonReady in the same click, so the two levels of menu are not opened together by that
	/// path.
	/// </summary>
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess;
	public bool showDefense;
	public bool showHappy;
	
	/// <summary>
	/// Starts true and is set false by every build choice. While it is false, Update clears all
	/// menu flags every frame, so a click on the lot opens nothing.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// buildConst and buildTer are requests set from OnGUI and consumed on the next Update.
	/// buildHere and buildThere are the countdown states those requests start: one for a plain
	/// building, the other for terrain plus building.
	/// </summary>
	public bool buildHere;
	public bool buildConst;
	public bool buildTer;
	public bool buildThere;
	
	/// <summary>
	/// isBuilt turns true once the finished object is instantiated. nowBuilding and notBuilding are
	/// always written together as opposites.
	/// </summary>
	public bool isBuilt;
	public bool nowBuilding = false;
	public bool notBuilding = true;
	
	/// <summary>
	/// Scene objects shown one after another at position1 during the countdown. Each one is moved
	/// to constPos and constRot when the next stage replaces it.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	/// <summary>
	/// Prefab chosen in OnGUI and instantiated by the buildHere countdown. buildNow receives the
	/// resulting instance.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	
	GameObject constDef1;
	GameObject constDef2;
	GameObject constDef3;
	GameObject constDef4;
	GameObject constDef5; 
	
	/// <summary>
	/// Prefabs loaded by the Pasture and Quarry buttons for the terrain path. terrainStill and
	/// terrainBuild receive the instances made from them.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;
	
	/// <summary>
	/// pos and size lay out the progress bar drawn in OnGUI: pos is the bar's offset inside its
	/// box, and size is the bar's full width and height.
	/// </summary>
	public Vector2 pos = new Vector2(20, 10);
	public Vector2 size = new Vector2(150,30);
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	public object dConst1;
	public GameObject baseLot;
	/// <summary>
	/// Seconds left in the countdown, starting at 60. Every stage threshold reads it, and the
	/// progress bar width is proportional to it.
	/// </summary>
	public float myTimer = 60.0f;
	
	/// <summary>
	/// position1 and rotation1 place the active stage and the finished object. constPos and
	/// constRot are where replaced stages are parked. rotation2 is used only for the terrain piece.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1 = Quaternion.identity;
	public Vector3 constPos;
	public Quaternion constRot;
	public Quaternion rotation2 = Quaternion.identity;
	/// <summary>
	/// Unity calls this when this object's collider is clicked. It only opens the main dialog;
	/// Update may close it again before it is drawn if canBuild is false.
	/// </summary>
	void OnMouseDown () {
		 //is my button ready to press?
		 buttonReady = true;
	}
	
	// Update is called once per frame
	void Update () {
		 // The true branch is empty; only the false case has an effect, hiding every dialog each
		 // frame.
		 if(canBuild) {
			
		 } else {
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		 }
		//are we building this lot?
		if(buildConst) {
			//don't show any more buildings
			canBuild = false;
			//we are building this lot, so no, we can't choose to building anything else right now
			buildConst = false;
			//build the first block
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			
			// The buildHere block below runs in this same frame, so the countdown starts
			// immediately from myTimer's current value.
			buildHere = true;
			
			// Marks the lot as under construction until the finishing step flips both flags back.
			nowBuilding = true;
			notBuilding = false;
			
			
		}
		
		if(buildHere){
			
			// prevTimer lets each threshold test fire only on the frame the timer crosses it. For
			// example, 48.01 minus a deltaTime of 0.02 gives 47.99, so stage 2 is placed; on the
			// next frame prevTimer is 47.99 and the test fails.
			float prevTimer = myTimer;
			// The timer is only decreased while it is positive, so one step can take it slightly
			// below zero but it stops there.
			if(myTimer > 0) myTimer -= Time.deltaTime;
			
			// Each stage swap fires once, on the frame the timer crosses its mark (here 48).
			// The stages are 12 seconds apart: 60 at the start, then 48, 36, 24 and 12.
			if(prevTimer > 48 && myTimer <= 48) {
				// Stage 2 takes the lot's place and stage 1 is parked. Each later block repeats
				// this swap with the next pair of stages.
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			
			if(prevTimer > 36 && myTimer <= 36) {
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			
			if(prevTimer > 24 && myTimer <= 24) {
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			
			if(prevTimer > 12 && myTimer <= 12) {
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			
			//this near 1?  build the lot
			if(prevTimer > 1 && myTimer <= 1) {
				// Crossing 1 second parks the last stage and instantiates the finished prefab at
				// position1 with rotation1. Because the test fires on one frame only, one building
				// is made per countdown.
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				//Build the structure now!  Whoo!
				buildNow = (GameObject)Instantiate(building, position1, rotation1);
				//bool isBuilt goes to true
				isBuilt = true;
				
				nowBuilding = false;
				notBuilding = true;
				
			}
			
			//this really near 1 so we can move on
			if(!(myTimer > 1)) {
				// Ends the countdown once the timer is at or below 1, which is the same frame as
				// the build, and this also hides the progress bar. If the countdown starts with
				// myTimer already at or below 1, no threshold is crossed and this clears buildHere
				// on the first frame without building anything.
				buildHere = false;
			}
		}
		
		//terrain is added like this:
		if(buildTer) {
			//don't show any more buildings
			canBuild = false;
			//we are building this lot, so no, we can't choose to building anything else right now
			buildTer = false;
			//build the first block
			construction1.transform.position = position1;
			// The terrain request mirrors buildConst but starts the buildThere countdown, which
			// uses the same timer and the same stage objects.
			construction1.transform.rotation = rotation1;
			
			buildThere = true;
		
			nowBuilding = true;
			notBuilding = false;
			
		}
		
		if(buildThere){
			
			// Same crossing test as the buildHere countdown; only the finishing step differs.
			float prevTimer = myTimer;
			if(myTimer > 0) myTimer -= Time.deltaTime;
			
			if(prevTimer > 48 && myTimer <= 48) {
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			
			if(prevTimer > 36 && myTimer <= 36) {
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			
			if(prevTimer > 24 && myTimer <= 24) {
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			
			if(prevTimer > 12 && myTimer <= 12) {
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			
			//this near 1?  build the lot
			if(prevTimer > 1 && myTimer <= 1) {
				//set terrain down
				terrainStill = (GameObject)Instantiate(bTerrain, position1, rotation2);
				//Build the structure now!  Whoo!
				terrainBuild = (GameObject)Instantiate(tBuilding, position1, rotation1);
				// The terrain is instantiated with rotation2 and the structure with rotation1.
				// After Awake this means the ground keeps zero yaw while the structure is turned
				// 270 degrees.
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				isBuilt = true;
				
				nowBuilding = false;
				notBuilding = true;
				
			}
			
			//this really near 1 so we can move on
			if(!(myTimer > 1)) {
				// Stops the terrain countdown at or below 1 second, the same frame the terrain and
				// structure are created.
				buildThere = false;
			}
		}
		
	}
	/// <summary>
	/// IMGUI code that Unity can call several times per frame. Each dialog is drawn only while its
	/// flag is set, and a button returns true on the event where it is clicked.
	/// </summary>
	void OnGUI () {
		if (buttonReady) {
			
			int dialogWidth = 150;
			int dialogHeight = 310;
			
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			
			// Centres the dialog. On a 1920 by 1080 screen with a 150 by 310 dialog, startX is 885
			// and startY is 385.
			int startX = (screenWidth - dialogWidth) / 2;
			int startY = (screenHeight - dialogHeight) / 2;
			
			GUI.BeginGroup(new Rect (startX, startY, dialogWidth, dialogHeight));
			GUI.Box(new Rect (0, 0, dialogWidth, dialogHeight), "Build Something!");
			
			// The X button sits at the group's top right: 125 plus 20 fills the 150-pixel width
			// minus a 5-pixel margin.
			if (GUI.Button( new Rect(125, 10, 20, 20),"X")) {
				//close the dialog if you click the X
				buttonReady = false;
			}
			
			if (GUI.Button( new Rect(10, 30, 120, 30),"Build Exclusive")) {
					// Setting canBuild false here makes the next Update clear every menu flag, so
					// the dialog closes after a single choice.
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Marina");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 70, 120, 30),"Build Linked")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
					buildConst = true;
					canBuild = false;
			}
			
			// Category buttons switch menus by raising their own flag and clearing buttonReady, so
			// only the sub-dialog is drawn from the next event on.
			if (GUI.Button( new Rect(10, 110, 120, 30),"Linked Housing")) {
					showHomes = true;
					buttonReady = false;
			}
			
			if (GUI.Button( new Rect(10, 150, 120, 30),"Linked Harvesting")) {
					showHarvest = true;
					buttonReady = false;
			}
			
			if (GUI.Button( new Rect(10, 190, 120, 30),"Linked Processing")) {
					showProcess = true;
					buttonReady = false;
			}
			
			if (GUI.Button( new Rect(10, 230, 120, 30),"Linked Defense")) {
					showDefense = true;
					buttonReady = false;
			}
			
			if (GUI.Button( new Rect(10, 270, 120, 30),"Linked Happiness")) {
					showHappy = true;
					buttonReady = false;
			}
			
		 GUI.EndGroup();
		}
		if (showHomes) {
			
			int dialogWidth = 150;
			// The 430-pixel height fits nine items and Back at 40-pixel spacing: the last button
			// spans y 390 to 420.
			int dialogHeight = 430;
			
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			
			int startX = (screenWidth - dialogWidth) / 2;
			int startY = (screenHeight - dialogHeight) / 2;
			
			GUI.BeginGroup(new Rect (startX, startY, dialogWidth, dialogHeight));
			GUI.Box(new Rect (0, 0, dialogWidth, dialogHeight), "Linked Housing");
			
			if (GUI.Button( new Rect(125, 10, 20, 20),"X")) {
				//close the dialog if you click the X
				showHomes = false;
			}
			
			if (GUI.Button( new Rect(10, 30, 120, 30),"Rank 1 Cottage")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 70, 120, 30),"Rank 5 Cottage")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 110, 120, 30),"Rank 1 House")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 150, 120, 30),"Rank 5 House")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 190, 120, 30),"Rank 7 House")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 230, 120, 30),"R1 Apartment Bldg")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 270, 120, 30),"R5 Apartment Bldg")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 310, 120, 30),"Rank 1 Tenement")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 350, 120, 30),"Rank 3 Tenement")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
					buildConst = true;
					canBuild = false;
			}
			
			// Back hides this list and reopens the main category dialog.
			if (GUI.Button( new Rect(10, 390, 120, 30),"Back")) {
					showHomes = false;
					buttonReady = true;
			}
			
		 GUI.EndGroup();
		}
		// Most harvest items use the single-building path through building and buildConst; Pasture
		// and Quarry use the terrain path instead.
		if (showHarvest) {
			
			int dialogWidth = 150;
			int dialogHeight = 310;
			
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			
			int startX = (screenWidth - dialogWidth) / 2;
			int startY = (screenHeight - dialogHeight) / 2;
			
			GUI.BeginGroup(new Rect (startX, startY, dialogWidth, dialogHeight));
			GUI.Box(new Rect (0, 0, dialogWidth, dialogHeight), "Linked Rank 1");
			
			if (GUI.Button( new Rect(125, 10, 20, 20),"X")) {
				//close the dialog if you click the X
				showHarvest = false;
			}
			
			if (GUI.Button( new Rect(10, 30, 120, 30),"Rank 1 Farm")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 70, 120, 30),"R1 Fishing Pier")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 110, 120, 30),"R1 Hunting Camp")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 150, 120, 30),"R5 Hunting Camp")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 190, 120, 30),"Rank 1 Pasture")) {
					// Loads both the structure and its ground prefab, then requests the terrain
					// countdown that instantiates them.
					tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
					bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
					buildTer = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 230, 120, 30),"Rank 1 Quarry")) {
					tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
					bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
					buildTer = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 270, 120, 30),"Back")) {
					showHarvest = false;
					buttonReady = true;
			}
			
		 GUI.EndGroup();
		}
		if (showProcess) {
			
			int dialogWidth = 150;
			// The 510-pixel height fits eleven items and Back: the last button spans y 470 to 500.
			int dialogHeight = 510;
			
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			
			int startX = (screenWidth - dialogWidth) / 2;
			int startY = (screenHeight - dialogHeight) / 2;
			
			GUI.BeginGroup(new Rect (startX, startY, dialogWidth, dialogHeight));
			GUI.Box(new Rect (0, 0, dialogWidth, dialogHeight), "Linked Rank 1");
			
			if (GUI.Button( new Rect(125, 10, 20, 20),"X")) {
				//close the dialog if you click the X
				showProcess = false;
			}
			
			if (GUI.Button( new Rect(10, 30, 120, 30),"Rank 1 Bakery")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 70, 120, 30),"Rank 1 Bank")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 110, 120, 30),"Rank 1 Brickmaker")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 150, 120, 30),"Rank 1 Butcher Shop")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 190, 120, 30),"Rank 1 Grocer")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 230, 120, 30),"Rank 1 Jewelcutter")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 270, 120, 30),"Rank 1 Kennel")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 310, 120, 30),"Rank 1 Stable")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 350, 120, 30),"Rank 1 Tackhouse")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 390, 120, 30),"Rank 1 Fishery")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 430, 120, 30),"Rank 1 Weaponsmith")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 470, 120, 30),"Back")) {
					showProcess = false;
					buttonReady = true;
			}
			
		 GUI.EndGroup();
		}
		if (showDefense) {
			
			int dialogWidth = 150;
			// Holds six items and Back; the last button spans y 270 to 300.
			int dialogHeight = 310;
			
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			
			int startX = (screenWidth - dialogWidth) / 2;
			int startY = (screenHeight - dialogHeight) / 2;
			
			GUI.BeginGroup(new Rect (startX, startY, dialogWidth, dialogHeight));
			GUI.Box(new Rect (0, 0, dialogWidth, dialogHeight), "Linked Rank 1 Defensive");
			
			if (GUI.Button( new Rect(125, 10, 20, 20),"X")) {
				//close the dialog if you click the X
				showDefense = false;
			}
			
			if (GUI.Button( new Rect(10, 30, 120, 30),"Rank 1 Roadblock")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 70, 120, 30),"Rank 10 Roadblock")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 110, 120, 30),"Rank 1 Floating Docks")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 150, 120, 30),"Rank 1 Lighthouse")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 190, 120, 30),"Rank 1 Training Grounds")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 230, 120, 30),"Rank 1 Watchtower")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 270, 120, 30),"Back")) {
					showDefense = false;
					buttonReady = true;
			}
			
		 GUI.EndGroup();
		}
		if (showHappy) {
			
			int dialogWidth = 150;
			// Holds two items and Back; the last button spans y 110 to 140.
			int dialogHeight = 150;
			
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			
			int startX = (screenWidth - dialogWidth) / 2;
			int startY = (screenHeight - dialogHeight) / 2;
			
			GUI.BeginGroup(new Rect (startX, startY, dialogWidth, dialogHeight));
			GUI.Box(new Rect (0, 0, dialogWidth, dialogHeight), "Linked Rank 1 Happiness");
			
			if (GUI.Button( new Rect(125, 10, 20, 20),"X")) {
				//close the dialog if you click the X
				showHappy = false;
			}
			
			if (GUI.Button( new Rect(10, 30, 120, 30),"Rank 1 Chapel")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 70, 120, 30),"Rank 1 Trading Port")) {
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
					buildConst = true;
					canBuild = false;
			}
			
			if (GUI.Button( new Rect(10, 110, 120, 30),"Back")) {
					showHappy = false;
					buttonReady = true;
			}
			
			 GUI.EndGroup();
		}
		
		// Drawn while either countdown runs. With the default size of 150 by 30 and pos of 20 by
		// 10, the group sits 165 pixels in from the right edge at y 120, and the empty bar is
		// drawn at 20, 20 inside it.
		if (buildHere || buildThere) {
			GUI.BeginGroup(new Rect ((Screen.width - size.x) - 15, (pos.y + 110), size.x + 30, size.y + 15));
			GUI.Box(new Rect(0,0,size.x + 30,size.y + 15), "Constructing Building");
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
			// The full bar's width shrinks with the remaining time: at myTimer 30 it is 150 times
			// 30 over 60, which is 75 pixels wide.
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * (myTimer / 60), size.y), constBarFull);
			GUI.EndGroup();
		}
		 
	}
	
	// Use this for initialization
	void Awake () {
		// Runs before the first Update and overwrites any inspector values for these rotations:
		// stages and finished objects get a yaw of 270 degrees, and terrain gets zero.
		rotation1.eulerAngles = new Vector3(0, 270, 0);
		rotation2.eulerAngles = new Vector3(0, 0, 0);
	}
}
