/*
 * Gives a clickable plot a build menu and a timed construction sequence. A click on the object
 * opens a centered IMGUI menu whose category pages pick prefabs from Resources and raise either
 * buildConst, for one building, or buildTer, for a building plus a ground piece. Update takes that
 * request on its next run and moves five scaffold objects onto the plot one after another as
 * myTimer runs down. Near the end of the countdown it spawns the finished prefab at position1.
 * OnGUI and Update share state only through the public bool flags, and a progress bar shows while
 * either build runs.
 */
using UnityEngine;

[System.Serializable]
public class BuildingPlacer2 : MonoBehaviour {
	/// <summary>
	/// Opens the top-level menu. A click on this object sets it, and the close button, any category
	/// button or Update clears it once canBuild is false.
	/// </summary>
	public bool buttonReady;
	/// <summary>
	/// Each of these five flags shows one category page in OnGUI. A page clears its own flag on
	/// close and on Back, and Back also reopens the top-level menu.
	/// </summary>
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess;
	public bool showDefense;
	public bool showHappy;
	/// <summary>
	/// While this is false, Update clears every menu flag each frame, so a new click cannot keep a
	/// menu open. Nothing in this class sets it back to true.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// True while the single-building countdown runs. buildConst is the one-frame request that
	/// starts it.
	/// </summary>
	public bool buildHere;
	public bool buildConst;
	/// <summary>
	/// buildTer is the one-frame request for the two-piece build, and buildThere is true while its
	/// countdown runs.
	/// </summary>
	public bool buildTer;
	public bool buildThere;
	/// <summary>
	/// In this class nowBuilding and notBuilding are always set together as opposites, at the start
	/// of a build and when the finished piece spawns.
	/// </summary>
	public bool isBuilt;
	public bool nowBuilding;
	public bool notBuilding = true;
	
	/// <summary>
	/// These are the scaffold stages, used in order. They are moved, never instantiated, so each
	/// must be a scene object to appear on the plot.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	/// <summary>
	/// Prefab chosen by the single-building menu buttons. buildNow holds the copy spawned from it.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	private GameObject constDef1;
	private GameObject constDef2;
	private GameObject constDef3;
	private GameObject constDef4;
	private GameObject constDef5;
	/// <summary>
	/// Prefab pair for the two-piece build. Their spawned copies go into terrainStill and
	/// terrainBuild and replace whatever those fields held.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;

	
	/// <summary>
	/// Layout of the progress bar: pos offsets the bar inside its box and size is the full bar.
	/// </summary>
	public Vector2 pos = new Vector2 (20, 10);
	public Vector2 size = new Vector2 (150, 30);
	/// <summary>
	/// Drawn as the bar background and then the filled part, so the filled part lies on top.
	/// </summary>
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	public object dConst1;
	
	public GameObject baseLot;
	/// <summary>
	/// Seconds left in the countdown, shared by both build paths and by the bar. It starts at 60
	/// and is not reset in this class, so the stage marks assume a start above 48.
	/// </summary>
	public float myTimer = 60;
	/// <summary>
	/// Plot pose for the scaffolds and spawned pieces. position1 is not assigned in this class, and
	/// Awake overwrites rotation1.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1 = Quaternion.identity;
	/// <summary>
	/// Parking pose for a scaffold once its stage ends. Neither field is assigned in this class.
	/// </summary>
	public Vector3 constPos;
	public Quaternion constRot;
	public Quaternion rotation2 = Quaternion.identity;
	
	/// <summary>
	/// Unity calls this when the object's collider is clicked. The menu it opens stays up only
	/// while canBuild is true, since Update clears it otherwise.
	/// </summary>
	public void OnMouseDown ()
	{
		buttonReady = true;
	}
	
	/// <summary>
	/// Takes build requests raised in OnGUI and advances whichever countdown is running. A request
	/// set during a frame's OnGUI is handled in the next frame's Update.
	/// </summary>
	public void Update ()
	{
		//If anything is being built, don't show the menu
		//If the menu was being shown, clear the options.
		if(canBuild) {
		
		} else {
			// This runs every frame that canBuild is false, so a menu opened by a click is closed
			// again on the next Update.
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
		//When a building has been selected, use this data to replace the base with the selected building
		
		if(buildConst) {
			// The request flag is cleared at once so this setup runs a single time. The first
			// scaffold goes onto the plot immediately rather than at a timer mark.
			canBuild = false;
			buildConst = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildHere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		
		if(buildHere) {
			// Keeping the pre-tick value lets each mark below be detected as a crossing. If one
			// frame's deltaTime spans several marks, every crossed stage runs in order in that
			// same frame: going from 49 down to 35, the 48 and 36 stages both fire, leaving
			// construction3 on the plot.
			float lastTimer = myTimer;
			// The guard stops subtracting once the timer is at or below zero, though the last tick
			// can still leave it slightly negative.
			if(myTimer > 0)
				myTimer -= Time.deltaTime;
				
			// Each stage swap runs once, on the frame whose tick takes the timer from above its
			// mark to at or below it, here 48. The next scaffold moves onto the plot and the previous one is
			// parked at constPos/constRot. The windows at 48, 36, 24, 12 and 1 split the sixty
			// seconds into steps of about twelve seconds.
			if(lastTimer > 48 && myTimer <= 48){
					construction2.transform.position = position1;
					construction2.transform.rotation = rotation1;
					construction1.transform.position = constPos;
					construction1.transform.rotation = constRot;
				}
			if(lastTimer > 36 && myTimer <= 36){
					construction3.transform.position = position1;
					construction3.transform.rotation = rotation1;
					construction2.transform.position = constPos;
					construction2.transform.rotation = constRot;
				}
			if(lastTimer > 24 && myTimer <= 24){
					construction4.transform.position = position1;
					construction4.transform.rotation = rotation1;
					construction3.transform.position = constPos;
					construction3.transform.rotation = constRot;
				}
			if(lastTimer > 12 && myTimer <= 12){
					construction5.transform.position = position1;
					construction5.transform.rotation = rotation1;
					construction4.transform.position = constPos;
					construction4.transform.rotation = constRot;
				}
			// The last mark is 1 rather than 0, so the finished prefab appears while the bar still
			// shows 1/60 of 150, about 2.5 pixels. It is spawned as a new copy at the plot pose.
			if(lastTimer > 1 && myTimer <= 1){
					construction5.transform.position = constPos;
					construction5.transform.rotation = constRot;
					buildNow = (GameObject)Instantiate(building, position1, rotation1);
					isBuilt = true;
					nowBuilding = false;
					notBuilding = true;
				}
			
			// Ends this path's countdown. The 1-second stage already fired on the crossing frame,
			// so stopping here skips no stage.
			if(myTimer <= 1){
				buildHere = false;
				
			}
		}
			
		// Same setup as the single-building path, but it feeds buildThere. Both paths share
		// myTimer and the same scaffolds.
		if(buildTer) {
			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		
		if(buildThere) {
			// Same countdown and stage marks as buildHere. Only the final step differs.
			float lastTimer = myTimer;
			if(myTimer > 0)
				myTimer -= Time.deltaTime;
				
			if(lastTimer > 48 && myTimer <= 48){
					construction2.transform.position = position1;
					construction2.transform.rotation = rotation1;
					construction1.transform.position = constPos;
					construction1.transform.rotation = constRot;
				}
			if(lastTimer > 36 && myTimer <= 36){
					construction3.transform.position = position1;
					construction3.transform.rotation = rotation1;
					construction2.transform.position = constPos;
					construction2.transform.rotation = constRot;
				}
			if(lastTimer > 24 && myTimer <= 24){
					construction4.transform.position = position1;
					construction4.transform.rotation = rotation1;
					construction3.transform.position = constPos;
					construction3.transform.rotation = constRot;
				}
			if(lastTimer > 12 && myTimer <= 12){
					construction5.transform.position = position1;
					construction5.transform.rotation = rotation1;
					construction4.transform.position = constPos;
					construction4.transform.rotation = constRot;
				}
			if(lastTimer > 1 && myTimer <= 1){
					// Both pieces spawn at one spot. The ground piece takes rotation2, which Awake
					// leaves at zero, and the building takes rotation1's 270-degree turn about Y.
					terrainStill = (GameObject)Instantiate(bTerrain, position1, rotation2);
					terrainBuild = (GameObject)Instantiate(tBuilding, position1, rotation1);
					construction5.transform.position = constPos;
					construction5.transform.rotation = constRot;
					isBuilt = true;
					nowBuilding = false;
					notBuilding = true;
				}
			
			// Ends the two-piece countdown once the final stage has run.
			if(myTimer <= 1){
				buildThere = false;
				
			}
		}
	}
	
	/// <summary>
	/// Draws the menu pages whose flags are set, plus the progress bar. The button handlers only
	/// load prefabs and set flags, and Update makes all the scene changes.
	/// </summary>
	public void OnGUI ()
	{
		if (buttonReady){ 
				int width = 150; 
				int height = 310; 
				int screenWidth = Screen.width; 
				int screenHeight = Screen.height; 
				// Centers the panel. On a 1920 by 1080 screen the 150 by 310 panel starts at x 885
				// and y 385, and integer division drops a half pixel when the difference is odd.
				int left = (screenWidth - width) / 2; 
				int top = (screenHeight - height) / 2;
				GUI.BeginGroup (new Rect (left, top, width, height));
					GUI.Box (new Rect (0, 0, width, height), "Build Something!");
					// Close button in the panel's top-right corner. It clears only this page's
					// flag.
					if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
						buttonReady = false;
					// Setting canBuild false here makes Update close the menu on its next run.
					// buildConst is what actually starts construction.
					if(GUI.Button(new Rect(10, 30, 120, 30), "Build Exclusive")) {
						// Resources.Load looks the path up under a Resources folder and returns
						// null when no asset matches.
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Guardpost");
						buildConst = true;
						canBuild = false;
						}
					if(GUI.Button(new Rect(10, 70, 120, 30), "Build Linked")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
						buildConst = true;
						canBuild = false;
						}
					// Category buttons trade flags to swap the top-level page for a sub-page, so
					// only one page draws at a time.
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
		if(showHomes) {
			int width = 150; 
			// Page height follows the rows: buttons start at 30 and step by 40, so the Back button
			// at 390 plus 40 gives 430.
			int height = 430; 
			int screenWidth = Screen.width; 
			int screenHeight = Screen.height; 
			int left = (screenWidth - width) / 2; 
			int top = (screenHeight - height) / 2; 
			GUI.BeginGroup (new Rect (left, top, width, height));
				GUI.Box (new Rect (0, 0, width, height), "Linked Housing");
				if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
						showHomes = false;	
				if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Cottage")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 70, 120, 30), "Rank 5 Cottage")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 House")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 150, 120, 30), "Rank 5 House")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 190, 120, 30), "Rank 7 House")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 230, 120, 30), "R1 Apartment Bldg")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 270, 120, 30), "R5 Apartment Bldg")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Tenement")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 350, 120, 30), "Rank 3 Tenement")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
						buildConst = true;
						canBuild = false;
						}
				// Back returns to the top-level page by setting buttonReady again.
				if(GUI.Button(new Rect(10, 390, 120, 30), "Back")) {
						showHomes = false;
						buttonReady = true;
						}	
		GUI.EndGroup();
		}
		if(showHarvest) {
			int width = 150; 
			int height = 310; 
			int screenWidth = Screen.width; 
			int screenHeight = Screen.height; 
			int left = (screenWidth - width) / 2; 
			int top = (screenHeight - height) / 2; 
			GUI.BeginGroup (new Rect (left, top, width, height));
				GUI.Box (new Rect (0, 0, width, height), "Linked Rank 1");
				if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
						showHarvest = false;	
				if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Farm")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 70, 120, 30), "R1 Fishing Pier")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 110, 120, 30), "R1 Hunting Camp")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 150, 120, 30), "R5 Hunting Camp")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Pasture")) {
						// Pasture and Quarry fill the tBuilding and bTerrain pair and raise
						// buildTer. They take the two-piece finish in Update instead of spawning
						// building.
						tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
						bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
						buildTer = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Quarry")) {
						tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
						bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
						buildTer = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 270, 120, 30), "Back")) {
						showHarvest = false;
						buttonReady = true;
						}	
		GUI.EndGroup();
		}
		if(showProcess) {
			int width = 150; 
			// Eleven building rows plus Back: the Back button sits at 470, which gives a height of
			// 510.
			int height = 510; 
			int screenWidth = Screen.width; 
			int screenHeight = Screen.height; 
			int left = (screenWidth - width) / 2; 
			int top = (screenHeight - height) / 2; 
			GUI.BeginGroup (new Rect (left, top, width, height));
				GUI.Box (new Rect (0, 0, width, height), "Linked Rank 1");
				if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
						showProcess = false;	
				if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Bakery")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Bank")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Brickmaker")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Butcher Shop")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Grocer")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Jewelcutter")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 270, 120, 30), "Rank 1 Kennel")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Stable")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 350, 120, 30), "Rank 1 Tackhouse")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 390, 120, 30), "Rank 1 Fishery")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 430, 120, 30), "Rank 1 Weaponsmith")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
						buildConst = true;
						canBuild = false;
						}	
				if(GUI.Button(new Rect(10, 470, 120, 30), "Back")) {
						showProcess = false;
						buttonReady = true;
						}
		GUI.EndGroup();
		}
		if(showDefense) {
			int width = 150; 
			int height = 310; 
			int screenWidth = Screen.width; 
			int screenHeight = Screen.height; 
			int left = (screenWidth - width) / 2; 
			int top = (screenHeight - height) / 2; 
			GUI.BeginGroup (new Rect (left, top, width, height));
				GUI.Box (new Rect (0, 0, width, height), "Linked Rank 1 Defensive");
				if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
						showDefense = false;	
				if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Roadblock")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 70, 120, 30), "Rank 10 Roadblock")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Floating Docks")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Lighthouse")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Training Grounds")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Watchtower")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 270, 120, 30), "Back")) {
						showDefense = false;
						buttonReady = true;
						}	
		GUI.EndGroup();
		}
		if(showHappy) {
			int width = 150; 
			// Two rows plus Back: the Back button at 110 plus 40 gives 150.
			int height = 150; 
			int screenWidth = Screen.width; 
			int screenHeight = Screen.height; 
			int left = (screenWidth - width) / 2; 
			int top = (screenHeight - height) / 2; 
			GUI.BeginGroup (new Rect (left, top, width, height));
				GUI.Box (new Rect (0, 0, width, height), "Linked Rank 1 Happiness");
				if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
						showHappy = false;	
				if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Chapel")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Trading Port")) {
						building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
						buildConst = true;
						canBuild = false;
						}
				if(GUI.Button(new Rect(10, 110, 120, 30), "Back")) {
						showHappy = false;
						buttonReady = true;
						}	
		GUI.EndGroup();
		}
		// The bar shows during either countdown and disappears once that path's flag clears at the
		// 1-second mark.
		if(buildHere || buildThere) {
			// With the default pos and size, the box is 180 by 45 at x = Screen.width minus 165
			// and y = 120, and the bar inside starts at x 20, y 20.
			GUI.BeginGroup (new Rect (Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
				GUI.Box (new Rect (0, 0, size.x + 30, size.y + 15), "Constructing Building");
					GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
					// The filled width tracks time left, not progress. At myTimer 60 it is the
					// full 150 pixels, at 30 it is 75, and it shrinks toward zero as construction
					// goes on.
					GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * (myTimer/60), size.y), constBarFull);
			GUI.EndGroup();
		} 
	}

	/// <summary>
	/// Awake runs before any Update, so both build paths see these rotations. It overwrites any
	/// rotation1 and rotation2 set in the Inspector.
	/// </summary>
	public void Awake () {
	// Setting eulerAngles on the stored Quaternion replaces it with a 270-degree turn about the Y
	// axis.
	rotation1.eulerAngles = new Vector3(0, 270, 0);
	rotation2.eulerAngles = new Vector3(0, 0, 0);
	}
}
