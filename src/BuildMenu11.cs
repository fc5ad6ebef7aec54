/*
 * Shows a centred IMGUI build menu when this object is clicked, then places the chosen building
 * after a timed construction stage. OnMouseDown sets buttonReady, and OnGUI draws the main panel
 * or one of five category panels from the show flags. Picking an item loads a prefab into building
 * and sets buildConst and canBuild to false. Update then hides every panel, spawns a construction
 * frame at position1 once, counts myTimer down, and swaps the frame for the building.
 */
using UnityEngine;

[System.Serializable]
public class BuildMenu11 : MonoBehaviour {
	
	/// <summary>
	/// Draws the main panel. Set by a click, and cleared by its X, by opening a category, or every
	/// frame while canBuild is false.
	/// </summary>
	public bool buttonReady = false;
	/// <summary>
	/// Each show flag draws one category panel. Opening a category clears buttonReady, and that
	/// panel's Back button sets it again.
	/// </summary>
	public bool showHomes = false;
	public bool showHarvest = false;
	public bool showProcess = false;
	public bool showDefense = false;
	public bool showHappy = false;
	/// <summary>
	/// While false, Update clears every menu flag each frame, so no panel can be drawn once a
	/// building has been chosen.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// Marks the countdown as running. buildConst is a request that Update handles once, in the
	/// next frame.
	/// </summary>
	public bool buildHere = false;
	public bool buildConst = false;
	public bool buildTer = false;
	public bool buildThere = false;
	
	public GameObject construction;
	/// <summary>
	/// The prefab chosen in OnGUI. The `as` cast leaves it null if the asset is missing or is not a
	/// GameObject.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	/// <summary>
	/// The frame instance spawned by Update, kept so that it can be destroyed when the countdown
	/// ends.
	/// </summary>
	public GameObject constDef;
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;
	public GameObject baseLot;
	
	
	
	/// <summary>
	/// Seconds of construction, reduced by Time.deltaTime. At 60 fps, 5.0 lasts about 300 frames.
	/// </summary>
	public float myTimer = 5.0f;
	/// <summary>
	/// Both the frame and the finished building are placed here with rotation1.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1 = Quaternion.identity;
	public Quaternion rotation2 = Quaternion.identity;
	
	void Awake()
	{
		// Setting eulerAngles gives rotation1 a 315 degree turn about the Y axis.
		rotation1.eulerAngles = new Vector3(0, 315, 0);
		rotation2.eulerAngles = new Vector3(0, 0, 0);
	}
	
	void OnMouseDown()
	{
		// Unity calls this only for a click on this object's collider. It opens the main panel on
		// the next OnGUI pass.
		buttonReady = true;
	}
	
	
	void Update()
	{

		// The true branch does nothing. Only the false branch matters: it shuts every panel.
		if(canBuild == true)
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
		

		// buildConst is cleared at once, so the frame is spawned in only one frame and the
		// countdown starts in the same pass.
		if(buildConst == true)
			{
				buildConst = false;
				// Resources.Load paths are relative to a Resources folder and leave out the file
				// extension.
				construction = Resources.Load("Prefabs/Construction Frame") as GameObject;
				constDef = Instantiate(construction, position1, rotation1) as GameObject;
				buildHere = true;
				
		}
		
		if(buildHere == true)
			{
			
			// Worked example: from 5.0 with frames of 0.02 s, the timer reaches 0 or below after
			// about 250 frames.
			if(myTimer > 0)
				{myTimer -= Time.deltaTime;}
			if(myTimer <= 0)
				{
				// When the timer runs out, this frame both removes the construction frame and
				// creates the building.
				Destroy(constDef);
				buildNow = Instantiate(building, position1, rotation1) as GameObject;
			}
			// This check comes after the spawn, so buildHere is cleared in the same frame and the
			// building is created only once.
			if(myTimer <= 0)
				{buildHere = false;}
		}
		
		
		
		
		
		}
		
		
		
		
	
/// <summary>
/// Unity can call OnGUI several times per frame. GUI.Button returns true only in the call that
/// handles the click.
/// </summary>
void OnGUI ()
	
	{
		
	if(buttonReady == true)
		{
		int width = 150;
	int height = 310;
	
	int screenWidth = Screen.width;
	int screenHeight = Screen.height;
	
	// Centres the panel on the screen. For 1920x1080 with a 150x310 panel, left is 885 and top is
	// 385.
	int left = (screenWidth-width)/2;
	int top = (screenHeight-height)/2;
	
	// Rects inside the group are relative to its top-left corner. Every BeginGroup here is matched
	// by an EndGroup.
	GUI.BeginGroup(new Rect(left, top, width, height));
	GUI.Box(new Rect (0, 0, width, height), "Build Something!");
	// The 20 px close button sits at x 125 to 145, inside the panel's 150 px width.
	if (GUI.Button (new Rect(125, 10, 20, 20), "X"))
    {
	buttonReady = false;
	}
	// These two buttons choose a building straight from the main panel, without opening a
	// category.
	if(GUI.Button (new Rect(10, 30, 120, 30), "Build Exclusive"))
	{
	building = Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Villa") as GameObject;
	buildConst = true;
	canBuild = false;
	}
	if(GUI.Button (new Rect(10, 70, 120, 30), "Build Linked"))
	{
	building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 1 House") as GameObject;
	buildConst = true;
	canBuild = false;
	}
	if(GUI.Button (new Rect(10, 110, 120, 30), "Linked Homes"))
	{
	// The category panel's block comes later in this same OnGUI call, so it appears at once and
	// the main panel is gone.
	showHomes = true;
	buttonReady = false;
	}
	if(GUI.Button (new Rect(10, 150, 120, 30), "Linked Harvesting"))
	{
	showHarvest = true;
	buttonReady = false;
	}
	if(GUI.Button (new Rect(10, 190, 120, 30), "Linked Processing"))
	{
	showProcess = true;
	buttonReady = false;
	}
	if(GUI.Button (new Rect(10, 230, 120, 30), "Linked Defense"))
	{
	showDefense = true;
	buttonReady = false;
	}
	if(GUI.Button (new Rect(10, 270, 120, 30), "Linked Happiness"))
	{
	showHappy = true;
	buttonReady = false;
	}
	
	
	GUI.EndGroup();
	}
	
	// The height of 390 fits eight items and Back at 40 px steps: the last button ends at 350 + 30
	// = 380.
	if(showHomes == true)
		{
		int width = 150;
	int height = 390;
	
	int screenWidth = Screen.width;
	int screenHeight = Screen.height;
	
	int left = (screenWidth-width)/2;
	int top = (screenHeight-height)/2;
	
	GUI.BeginGroup(new Rect(left, top, width, height));
	GUI.Box(new Rect (0, 0, width, height), "Linked Homes");
	if (GUI.Button (new Rect(125, 10, 20, 20), "X"))
    {
	showHomes = false;
	}
	
	if(GUI.Button (new Rect(10, 30, 120, 30), "Rank 1 Cottage"))
	{
	building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 1 Cottage") as GameObject;
	// Like every item button, this only queues the build. Update does the spawning in the next
	// frame.
	buildConst = true;
	canBuild = false;
	}
	if(GUI.Button (new Rect(10, 70, 120, 30), "Rank 5 Cottage"))
	{
	building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 5 Cottage") as GameObject;
	buildConst = true;
	canBuild = false;
	}
	if(GUI.Button (new Rect(10, 110, 120, 30), "Rank 5 House"))
	{
	building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 5 House") as GameObject;
	buildConst = true;
	canBuild = false;
	}
	if(GUI.Button (new Rect(10, 150, 120, 30), "Rank 7 House"))
	{
	building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 7 House") as GameObject;
	buildConst = true;
	canBuild = false;
	}
	if(GUI.Button (new Rect(10, 190, 120, 30), "R1 Apartment Bldg"))
	{
	building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 1 Apartment Bldg.") as GameObject;
	buildConst = true;
	canBuild = false;
	}
	if(GUI.Button (new Rect(10, 230, 120, 30), "R5 Apartment Bldg"))
	{
	building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 5 Apartment Bldg.") as GameObject;
	buildConst = true;
	canBuild = false;
	}
	if(GUI.Button (new Rect(10, 270, 120, 30), "Rank 1 Tenement"))
	{
	building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 1 Tenement") as GameObject;
	buildConst = true;
	canBuild = false;
	}
	if(GUI.Button (new Rect(10, 310, 120, 30), "Rank 3 Tenement"))
	{
	building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 3 Tenement") as GameObject;
	buildConst = true;
	canBuild = false;
	}
	
	// Back closes the category and reopens the main panel.
	if(GUI.Button (new Rect(10, 350, 120, 30), "Back"))
	{
	showHomes = false;
	buttonReady = true;
	}
	
	GUI.EndGroup();
	}
	
	
	
	// The height of 270 fits five items and Back, which ends at 260.
	if(showHarvest == true)
		{
		int width = 150;
	int height = 270;
	
	int screenWidth = Screen.width;
	int screenHeight = Screen.height;
	
	int left = (screenWidth-width)/2;
	int top = (screenHeight-height)/2;
	
	GUI.BeginGroup(new Rect(left, top, width, height));
	GUI.Box(new Rect (0, 0, width, height), "Linked Harvesting");
	if (GUI.Button (new Rect(125, 10, 20, 20), "X"))
    {
	showHarvest = false;
	}
	
	if(GUI.Button (new Rect(10, 30, 120, 30), "Rank 1 Farm"))
	{
	building = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Farm") as GameObject;
	buildConst = true;
	canBuild = false;
	}
	if(GUI.Button (new Rect(10, 70, 120, 30), "R1 Hunting Camp"))
	{
	building = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Hunting Camp") as GameObject;
	buildConst = true;
	canBuild = false;
	}
	if(GUI.Button (new Rect(10, 110, 120, 30), "R5 Hunting Camp"))
	{
	building = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 5 Hunting Camp") as GameObject;
	buildConst = true;
	canBuild = false;
	}
	if(GUI.Button (new Rect(10, 150, 120, 30), "R1 Fishing Pier"))
	{
	building = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Fishing Pier") as GameObject;
	buildConst = true;
	canBuild = false;
	}
	if(GUI.Button (new Rect(10, 190, 120, 30), "Rank 1 Pasture"))
	{
	building = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Pasture") as GameObject;
	buildConst = true;
	canBuild = false;
	}
	
	
	if(GUI.Button (new Rect(10, 230, 120, 30), "Back"))
	{
	showHarvest = false;
	buttonReady = true;
	}
	
	GUI.EndGroup();
	}
	
	// The same layout as harvesting: five items and Back inside 270 px.
	if(showProcess == true)
		{
		int width = 150;
	int height = 270;
	
	int screenWidth = Screen.width;
	int screenHeight = Screen.height;
	
	int left = (screenWidth-width)/2;
	int top = (screenHeight-height)/2;
	
	GUI.BeginGroup(new Rect(left, top, width, height));
	GUI.Box(new Rect (0, 0, width, height), "Linked Processing");
	if (GUI.Button (new Rect(125, 10, 20, 20), "X"))
    {
	showProcess = false;
	}
	
	if(GUI.Button (new Rect(10, 30, 120, 30), "Rank 1 Bank"))
	{
	building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Bank") as GameObject;
	buildConst = true;
	canBuild = false;
	}
	if(GUI.Button (new Rect(10, 70, 120, 30), "Rank 5 Bakery"))
	{
	building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Bakery") as GameObject;
	buildConst = true;
	canBuild = false;
	}
	if(GUI.Button (new Rect(10, 110, 120, 30), "Rank 5 Brickmaker"))
	{
	building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Brickmaker") as GameObject;
	buildConst = true;
	canBuild = false;
	}
	if(GUI.Button (new Rect(10, 150, 120, 30), "Rank 5 Kennel"))
	{
	building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Kennel") as GameObject;
	buildConst = true;
	canBuild = false;
	}
	if(GUI.Button (new Rect(10, 190, 120, 30), "Rank 5 Stables"))
	{
	building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Stables") as GameObject;
	buildConst = true;
	canBuild = false;
	}
	
	
	if(GUI.Button (new Rect(10, 230, 120, 30), "Back"))
	{
	showProcess = false;
	buttonReady = true;
	}
	
	GUI.EndGroup();
	}
	
	// The height of 150 fits two items and Back, which ends at 140.
	if(showDefense == true)
		{
		int width = 150;
	int height = 150;
	
	int screenWidth = Screen.width;
	int screenHeight = Screen.height;
	
	int left = (screenWidth-width)/2;
	int top = (screenHeight-height)/2;
	
	GUI.BeginGroup(new Rect(left, top, width, height));
	GUI.Box(new Rect (0, 0, width, height), "Linked Defensive");
	if (GUI.Button (new Rect(125, 10, 20, 20), "X"))
    {
	showDefense = false;
	}
	
	if(GUI.Button (new Rect(10, 30, 120, 30), "Rank 1 Roadblock"))
	{
	building = Resources.Load("Prefabs/Complete Plots/Linked Defense/Rank 1 Roadblock") as GameObject;
	buildConst = true;
	canBuild = false;
	}
	if(GUI.Button (new Rect(10, 70, 120, 30), "Rank 10 Roadblock"))
	{
	building = Resources.Load("Prefabs/Complete Plots/Linked Defense/Rank 10 Roadblock") as GameObject;
	buildConst = true;
	canBuild = false;
	}
	
	if(GUI.Button (new Rect(10, 110, 120, 30), "Back"))
	{
	showDefense = false;
	buttonReady = true;
	}
	
	GUI.EndGroup();
	}
	
	// The height of 110 fits one item and Back, which ends at 100.
	if(showHappy == true)
		{
		int width = 150;
	int height = 110;
	
	int screenWidth = Screen.width;
	int screenHeight = Screen.height;
	
	int left = (screenWidth-width)/2;
	int top = (screenHeight-height)/2;
	
	GUI.BeginGroup(new Rect(left, top, width, height));
	GUI.Box(new Rect (0, 0, width, height), "Linked Happiness");
	if (GUI.Button (new Rect(125, 10, 20, 20), "X"))
    {
	showHappy = false;
	}
	
	if(GUI.Button (new Rect(10, 30, 120, 30), "Rank 1 Church"))
	{
	building = Resources.Load("Prefabs/Complete Plots/Linked Happy/Rank 1 Church") as GameObject;
	buildConst = true;
	canBuild = false;
	}
	
	if(GUI.Button (new Rect(10, 70, 120, 30), "Back"))
	{
	showHappy = false;
	buttonReady = true;
	}
	
	GUI.EndGroup();
	}
	}
	}
