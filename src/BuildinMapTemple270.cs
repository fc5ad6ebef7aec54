/*
 * Offers a click-to-open build menu for one plot and runs a timed construction sequence on it. A
 * click on the object opens the main menu in OnGUI. Picking an entry loads a prefab from Resources
 * and sets a one-shot request flag. The next Update consumes that flag, hides every menu and
 * starts a 60-second countdown. As the countdown crosses fixed marks, Update moves five preplaced
 * construction models onto the plot in turn, then instantiates the chosen building, or a ground
 * piece plus a building for two harvest entries, while OnGUI draws a shrinking progress bar.
 */
using UnityEngine;

[System.Serializable]
public class BuildinMapTemple270 : MonoBehaviour
{
	/// <summary>
	/// Set by a click and shows the main menu in OnGUI. The menu's X button clears it, and so does
	/// Update whenever canBuild is false.
	/// </summary>
	public bool	buttonReady;
	/// <summary>
	/// Each show flag opens one submenu in OnGUI. The submenu buttons in the main menu clear
	/// buttonReady, so normally only one menu is visible at a time.
	/// </summary>
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess;
	public bool showDefense;
	public bool showHappy;
	/// <summary>
	/// Stays true until a build entry is picked. From then on Update clears every menu flag each
	/// frame, so the menus cannot reopen while building.
	/// </summary>
	public bool	canBuild = true;
	public bool buildHere;
	/// <summary>
	/// One-shot request set by an ordinary build entry and reset by Update on the frame it is
	/// handled. buildTer is the same request for the ground-plus-building entries.
	/// </summary>
	public bool buildConst;
	public bool buildTer;
	public bool buildThere;
	public bool isBuilt;
	public bool nowBuilding;
	public bool	notBuilding = true;
	/// <summary>
	/// Construction stage models already in the scene. They are moved, not created: each stage
	/// places one at position1 and sends the one before it to constPos.
	/// </summary>
	public GameObject	construction1;
	public GameObject	construction2;
	public GameObject	construction3;
	public GameObject	construction4;
	public GameObject	construction5;
	/// <summary>
	/// Prefab chosen by the last clicked menu entry. It is instantiated when the buildHere
	/// countdown crosses 1.
	/// </summary>
	public GameObject	building;
	public GameObject	buildNow;

	private GameObject		constDef1;
	private GameObject		constDef2;
	private GameObject		constDef3;
	private GameObject		constDef4;
	private GameObject		constDef5;
	public GameObject		bTerrain;
	public GameObject		tBuilding;
	public GameObject		terrainStill;
	public GameObject		terrainBuild;
	
	/// <summary>
	/// Layout values for the progress bar. pos offsets the bar inside its box and size is the full
	/// bar's width and height in pixels.
	/// </summary>
	public Vector2 pos = new Vector2(20, 10), size = new Vector2(150, 30);
	public Texture2D	constBarEmpty;
	public Texture2D	constBarFull;

	public object dConst1;
	public GameObject		baseLot;

	/// <summary>
	/// Seconds left in the construction countdown, starting at 60. Both build paths decrement this
	/// same timer, and the progress bar reads it.
	/// </summary>
	public float myTimer = 60;
	/// <summary>
	/// Where stage models and finished objects appear on the plot. rotation1 is set to 270 degrees
	/// about Y in Awake.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1 = Quaternion.identity;
	/// <summary>
	/// Where a stage model is moved once the next stage replaces it.
	/// </summary>
	public Vector3 constPos;
	public Quaternion constRot;
	public Quaternion rotation2 = Quaternion.identity;



	/// <summary>
	/// Unity calls this when the object's collider is clicked. Setting the flag makes OnGUI draw
	/// the main menu from the next GUI event on.
	/// </summary>
	public void	OnMouseDown () {

		buttonReady = true;
	}

	public void	Update () {

		// Only the false case does anything: it hides every menu on each frame a build is
		// requested or running.
		if (canBuild){

		}else{
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
		
		// Handled before the buildHere block, so the countdown already loses one deltaTime on the
		// same frame the build starts.
		if (buildConst){
			canBuild = false;
			buildConst = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildHere = true;
			nowBuilding = true;
			notBuilding = false;
		}

		if (buildHere){
			// The value from before this frame's decrement. The stage checks compare it with the
			// new value to find the frame that crosses each mark.
			float prevTimer = myTimer;
			// Once the timer is at or below zero it is no longer decremented. A positive value can
			// still drop below zero by one frame's deltaTime.
			if ( myTimer <= 0){
			}else{
				myTimer -= Time.deltaTime;
			}

			// Each stage fires once, on the frame whose decrement takes myTimer across its mark,
			// whatever the frame length.
			if (prevTimer > 48 && myTimer <= 48){
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			if (prevTimer > 36 && myTimer <= 36){
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if (prevTimer > 24 && myTimer <= 24){
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if (prevTimer > 12 && myTimer <= 12){
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			// The spawn runs once, on the frame the timer crosses 1.
			if (prevTimer > 1 && myTimer <= 1){
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				buildNow = (GameObject)Instantiate(building, position1, rotation1);
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			// Ends the countdown block, which also hides the progress bar, because OnGUI draws it
			// only while buildHere or buildThere is set.
			if (myTimer <= 1){
				buildHere = false;
			}
		
		}

		// Same start-up as buildConst, but it switches on the buildThere path, which spawns a
		// ground piece and a building instead of one prefab.
		if (buildTer){
			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
		}

		if (buildThere){
			float prevTimer = myTimer;
			if ( myTimer <= 0){
			}else{
				myTimer -= Time.deltaTime;
			}

			// The stage swaps follow the same 48/36/24/12 schedule as the buildHere path and use
			// the same shared timer.
			if (prevTimer > 48 && myTimer <= 48){
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			if (prevTimer > 36 && myTimer <= 36){
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if (prevTimer > 24 && myTimer <= 24){
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if (prevTimer > 12 && myTimer <= 12){
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			// Instantiates both bTerrain and tBuilding, which the Pasture and Quarry entries
			// loaded, and keeps references to both instances.
			if (prevTimer > 1 && myTimer <= 1){
				// The ground piece uses rotation2, which Awake sets to no rotation, while the
				// building uses the plot's 270-degree rotation1.
				terrainStill = (GameObject)Instantiate(bTerrain, position1, rotation2); 
				terrainBuild = (GameObject)Instantiate(tBuilding, position1, rotation1); 
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			if (myTimer <= 1){
				buildThere = false;
			}
		
		}
		
		// Clears both countdown flags whenever the timer is at or below 1, whichever path was
		// running.
		if (myTimer <= 1){
			buildHere = false;
			buildThere = false;
		}

	}

	/// <summary>
	/// Unity may call this several times per frame, once per GUI event. GUI.Button returns true
	/// only for the event that carries the click, so each click's side effects run once.
	/// </summary>
	public void	OnGUI () {
		
		if (buttonReady){
			// Centers the menu on screen with integer division. On a 1920x1080 screen this gives
			// xPos = (1920 - 150)/2 = 885 and yPos = (1080 - 310)/2 = 385.
			var	w = 150;
			var	h = 310;
			var	x = Screen.width;
			var	y = Screen.height;
			var	xPos = (x - w )/2;
			var	yPos = (y - h)/2;

			// Rects inside the group are relative to its top-left corner. Each BeginGroup needs
			// the matching EndGroup below it.
			GUI.BeginGroup(new Rect(xPos, yPos, w, h));
			GUI.Box(new Rect(0, 0, w, h), "Build Something!");
		
			if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
				buttonReady = false;
		
			// Choosing a build entry sets the prefab and the request flag. The next Update sees
			// canBuild false and closes the menu.
			if (GUI.Button(new Rect(10, 30, 120, 30), "Build Exclusive")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Church");
				buildConst = true;
				canBuild = false;
			}

			if (GUI.Button(new Rect(10, 70, 120, 30), "Build Linked")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
				buildConst = true;
				canBuild = false;
			}

			// Buttons sit at y = 30 plus 40 per row. The box height 310 fits seven rows: the last
			// starts at 270 and ends at 300.
			if (GUI.Button(new Rect(10, 110, 120, 30), "Linked Housing")){
				showHomes = true;
				buttonReady = false;
			}
			if (GUI.Button(new Rect(10, 150, 120, 30), "Linked Harvesting")){
				showHarvest = true;
				buttonReady = false;
			}
			if (GUI.Button(new Rect(10, 190, 120, 30), "Linked Processing")){
				showProcess = true;
				buttonReady = false;
			}
			if (GUI.Button(new Rect(10, 230, 120, 30), "Linked Defense")){
				showDefense = true;
				buttonReady = false;
			}
			if (GUI.Button(new Rect(10, 270, 120, 30), "Linked Happiness")){
				showHappy = true;
				buttonReady = false;
			}

			GUI.EndGroup();
		}

		if (showHomes){
			var	w = 150;
			// Ten rows, nine entries plus Back, need height 430: the last row starts at 390 and
			// ends at 420.
			var	h = 430;
			var	x = Screen.width;
			var	y = Screen.height;
			var	xPos = (x - w )/2;
			var	yPos = (y - h)/2;

			GUI.BeginGroup(new Rect(xPos, yPos, w, h));
			GUI.Box(new Rect(0, 0, w, h), "Linked Housing");

			if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
				showHomes = false;

			if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Cottage")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 5 Cottage")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 House")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 5 House")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 7 House")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 230, 120, 30), "R1 Apartment Bldg")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 270, 120, 30), "R5 Apartment Bldg")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Tenement")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 350, 120, 30), "Rank 3 Tenement")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
				buildConst = true;
				canBuild = false;
			}
			// Back reopens the main menu instead of only closing this submenu.
			if (GUI.Button(new Rect(10, 390, 120, 30), "Back")){
				showHomes = false;
				buttonReady = true;
			}

			GUI.EndGroup();

		}

		
		if (showHarvest){
			var	w = 150;
			var	h = 310;
			var	x = Screen.width;
			var	y = Screen.height;
			var	xPos = (x - w )/2;
			var	yPos = (y - h)/2;

			GUI.BeginGroup(new Rect(xPos, yPos, w, h));
			GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1");
			
			
			if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
				showHarvest = false;
			
			if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Farm")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 70, 120, 30), "R1 Fishing Pier")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 110, 120, 30), "R1 Hunting Camp")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 150, 120, 30), "R5 Hunting Camp")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Pasture")){
				// Sets tBuilding and bTerrain instead of building, and sets buildTer, so Update
				// takes the buildThere path.
				tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
				bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
				buildTer = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Quarry")){
				tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
				bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
				buildTer = true;
				canBuild = false;
			}

			if (GUI.Button(new Rect(10, 270, 120, 30), "Back")){
				showHarvest = false;
				buttonReady = true;
			}

			GUI.EndGroup();
		}			

		if (showProcess){
			
			var	w = 150;
			// Eleven entries plus Back give twelve rows. The last starts at 470 and ends at 500,
			// inside the height of 510.
			var	h = 510;
			var	x = Screen.width;
			var	y = Screen.height;
			var	xPos = (x - w )/2;
			var	yPos = (y - h)/2;
			
			GUI.BeginGroup(new Rect(xPos, yPos, w, h));
			GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1");
			
			
			if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
				showProcess = false;
			
			if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Bakery")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Bank")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Brickmaker")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Butcher Shop")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Grocer")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Jewelcutter")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 270, 120, 30), "Rank 1 Kennel")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Stable")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 350, 120, 30), "Rank 1 Tackhouse")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
				buildConst = true;
				canBuild = false;
			}

			if (GUI.Button(new Rect(10, 390, 120, 30), "Rank 1 Fishery")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 430, 120, 30), "Rank 1 Weaponsmith")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
				buildConst = true;
				canBuild = false;
			}


			if (GUI.Button(new Rect(10, 470, 120, 30), "Back")){
				showProcess = false;
				buttonReady = true;
			}
			
			GUI.EndGroup();
		}
		
		if (showDefense){
			
			var	w = 150;
			var	h = 310;
			var	x = Screen.width;
			var	y = Screen.height;
			var	xPos = (x - w )/2;
			var	yPos = (y - h)/2;
			
			GUI.BeginGroup(new Rect(xPos, yPos, w, h));
			GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1 Defensive");
			
			
			if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
				showDefense = false;
			
			if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Roadblock")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 10 Roadblock")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Floating Docks")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Lighthouse")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Training Grounds")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Watchtower")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 270, 120, 30), "Back")){
				showDefense = false;
				buttonReady = true;
			}
			
			GUI.EndGroup();
		}
		if (showHappy){
			
			var	w = 150;
			var	h = 150;
			var	x = Screen.width;
			var	y = Screen.height;
			var	xPos = (x - w )/2;
			var	yPos = (y - h)/2;
			
			GUI.BeginGroup(new Rect(xPos, yPos, w, h));
			GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1 Happiness");
			
			
			if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
				showHappy = false;
			
			if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Chapel")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Trading Port")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 110, 120, 30), "Back")){
				showHappy = false;
				buttonReady = true;
			}

			GUI.EndGroup();
		}
		
		
		
		if (buildHere || buildThere){
			// Anchors the box near the right edge. With the default size (150, 30) and pos (20,
			// 10), the box starts 165 pixels from the right at y = 120 and measures 180 by 45.
			GUI.BeginGroup(new Rect (Screen.width - size.x - 15, pos.y + 110 , size.x + 30, size.y + 15));
			GUI.Box(new Rect(0, 0, size.x + 30, size.y + 15), "Constructing Building");
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
			// The full bar's width shrinks with the remaining time: at myTimer 30 it is 150 ×
			// 30/60 = 75 pixels, drawn over the empty bar.
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * (myTimer / 60), size.y), constBarFull);
			GUI.EndGroup();
		}

	}

	//Get this party started!
	public void Awake () {
		// Awake runs before the first Update and OnGUI, so every placement and spawn sees these
		// rotations. rotation1 turns 270 degrees about Y, and rotation2 is no rotation.
		rotation1.eulerAngles = new Vector3(0, 270, 0);
		rotation2.eulerAngles = new Vector3(0, 0, 0);
	}
}
