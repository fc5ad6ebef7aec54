using UnityEngine;

/// <summary>
/// Plot behaviour: clicking opens the build menus, and a chosen building is raised in timed stages
/// and then spawned at position1.
/// </summary>
[System.Serializable]
public class ConstructionController6 : MonoBehaviour {
	
	// BOOLEANS
	public bool buttonReady;
	
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess;
	public bool showDefense;
	public bool showHappy;
	
	public bool canBuild = true;

	public bool buildHere;
	public bool buildConst;
	public bool buildTer;
	public bool buildThere;
	
	public bool isBuilt;
	public bool nowBuilding = false;
	public bool notBuilding = true;
	
	// GAMEOBJECTS
	public GameObject construction1; // Construction Stage One
	public GameObject construction2; // Construction Stage Two
	public GameObject construction3; // Construction Stage Three
	public GameObject construction4; // Construction Stage Four
	public GameObject construction5; // Construction Stage Five
	public GameObject building; 	 // Finished Building
	public GameObject buildNow;
	
	private GameObject constDef1; // Construction B-loc 1
	private GameObject constDef2; // Construction B-loc 2
	private GameObject constDef3; // Construction B-loc 3
	private GameObject constDef4; // Construction B-loc 4
	private GameObject constDef5; // Construction B-loc 5
	
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;
	
	// VECTOR2'S
	public Vector2 pos = new Vector2(20, 10);
	public Vector2 size = new Vector2(150, 30);

	// OBJECTS
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
		
	public object dConst1;

	// BASELOT VARIABLE
	
	public GameObject baseLot;              // baseLot Clone
	

	/// <summary>
	/// This is the countdown in seconds. The stage thresholds and the bar's divisor of 60 both
	/// assume it starts at 60.
	/// </summary>
	public float myTimer = 60f;
		
	/// <summary>
	/// Every stage model and the finished prefab are placed here.
	/// </summary>
	public Vector3 position1;               // baseLot position variable
	public Quaternion rotation1=Quaternion.identity;       // baseLot rotation variable
		
	/// <summary>
	/// This is where a stage model is sent once the next stage replaces it.
	/// </summary>
	public Vector3 constPos; 		        // Construction object position
	public Quaternion constRot;		        // Construction object rotation
	
	public Quaternion rotation2=Quaternion.identity;       // General Rotational Value
	
	
	// MESSAGE FUNCTIONS
	
	public virtual void  OnMouseDown (){
		// Used for Build_Menu Popup
		buttonReady = true;  
	}
	
	public virtual void  Update (){
		// WAIT FOR AND WHEN READY PERMIT BUILDING.
		
		if(canBuild == false){ 
			
			// DISABLE ALL BUILD MENU ITEMS WHILE AN ACTION IS IN PROGRESS
			buttonReady = false;
			
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
					

		}
		
		
		// BUILDING CONSTRUCTION SEQUENCE		
		if(buildConst){
			
			// Hiding the plot's own renderer leaves only the stage models in view while building.
			GetComponent<Renderer>().enabled = false;
			canBuild = false;
			// This is a one-shot request flag. Clearing it in the same frame makes the setup run
			// once, while buildHere carries the timed part across later frames.
			buildConst = false;
						
			// Stage one goes on the plot right away, so the first model appears before the
			// 48-second swap.
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;

			buildHere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		
		
		if(buildHere){
			var prevTimer = myTimer;
			if (myTimer > 0) myTimer -= Time.deltaTime;
			
			// The countdown starts at 60, so the stage swaps fall at 48, 36, 24 and 12 seconds
			// left, 12 seconds apart. Each swap runs once, on the frame the timer crosses its mark.
			if(prevTimer > 48 && myTimer <= 48){
				// Each swap moves the next stage model onto the plot at position1/rotation1 and
				// sends the previous one back to constPos/constRot.
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			
			if(prevTimer > 36 && myTimer <= 36){
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			
			if(prevTimer > 24 && myTimer <= 24){
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			
			if(prevTimer > 12 && myTimer <= 12){
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			
			// The last window, at 1 second left, parks stage five and spawns the finished prefab
			// loaded from the menu into buildNow.
			if(prevTimer > 1 && myTimer <= 1){
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				
				buildNow = Instantiate(building, position1, rotation1) as GameObject;
				
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			
			// The timer only counts down while above 0. This stops the sequence once 1 second or
			// less remains, and the progress bar then stops drawing.
			if(myTimer <= 1){
				buildHere = false;
			}		
		}
		
		
		// TERRAIN CONSTRUCTION SEQUENCE
		
		if(buildTer){
			
			GetComponent<Renderer>().enabled = false;
			canBuild = false;
			// Cleared at once, like buildConst, so the terrain setup runs a single time.
			buildTer = false;
						
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;

			
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		
		
		if(buildThere){
			var prevTimer = myTimer;
			if (myTimer > 0) myTimer -= Time.deltaTime;
			
			// This is the same staged timing as the building sequence. The difference is the
			// finish, which spawns two prefabs.
			if(prevTimer > 48 && myTimer <= 48){
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			
			if(prevTimer > 36 && myTimer <= 36){
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			
			if(prevTimer > 24 && myTimer <= 24){
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			
			if(prevTimer > 12 && myTimer <= 12){
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			
			if(prevTimer > 1 && myTimer <= 1){
				// The terrain uses rotation2 (identity after Awake) while the building on top uses
				// rotation1, so the two can face different ways.
				terrainStill = Instantiate(bTerrain, position1, rotation2) as GameObject;
				terrainBuild = Instantiate(tBuilding, position1, rotation1) as GameObject;
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			
			if(myTimer <= 1){
				buildThere = false;
			}		
		}
	}
	

	public virtual void  OnGUI (){
	
		// BUILD_GUI MENU DISPLAY

		// PROCESS AND DISPLAY BUILD_GUI MENU
		if(buttonReady){
			
			// TIRES MAIN BUILD_GUI MENU WINDOW PLACEMENT AND SIZE
			var gW = 150; // The Width of the Group
			var gH = 310; // The Height of the Group
						
			var sW = Screen.width; // The Width of the Screen
			var sH = Screen.height; // The Height of the Screen
			
			// Calculate Screen Placement of the Group
			var X = (sW - gW) / 2; 
			// The division is on ints, so odd leftovers are dropped. On a 1920x1080 screen the
			// 150x310 group sits at ((1920 - 150) / 2, (1080 - 310) / 2) = (885, 385).
			var Y = (sH - gH) / 2;
			
			// Display the Main Build_GUI Menu Window
			GUI.BeginGroup(new Rect(X, Y, gW, gH)); // START THE GROUP
			GUI.Box(new Rect(0, 0, gW, gH), "Build Something!");
		
			// The close button sits at x 125 inside the 150-wide group, leaving it 5 pixels clear
			// of the right edge.
			if (GUI.Button(new Rect(120 + 5, 5 + 5, 20, 20), "X")) {
				buttonReady = false;
			}
						
			// EXCLUSIVE BUILDINGS
			// PROVIDE PREFAB PARAMETERS			
			if(GUI.Button(new Rect(10, 30, 120, 30), "Build Exclusive")){
				
				building = Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Abatis") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}
			
			// LINKED BUILDINGS
			// PROVIDE PREFAB PARAMETERS
			if(GUI.Button(new Rect(10, 70, 120, 30), "Build Linked")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Happy/Rank 1 Roadblock") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}
			
			// Opening a submenu clears buttonReady, so only one menu group is drawn at a time.
			if(GUI.Button(new Rect(10, 110, 120, 30), "Linked Homes")){
				showHomes = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 150, 120, 30), "Linked Harvesting")){
				showHarvest = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 190, 120, 30), "Linked Processing")){
				showProcess = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 230, 120, 30), "Linked Defense")){
				showDefense = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 270, 120, 30), "Linked Happiness")){
				showHappy = true;
				buttonReady = false;
			}
			
			GUI.EndGroup(); // END THE GROUP
		}
		
	
		if(showHomes){
			
			// TIRES MAIN BUILD_GUI MENU WINDOW PLACEMENT AND SIZE
			var buildWidth = 150; // The Width of the Group
			// Nine build rows plus Back at 40-pixel steps from y 30 need a height of 430.
			var buildHeight = 430; // The Height of the Group
						
			var screenWidth = Screen.width; // The Width of the Screen
			var screenHeight = Screen.height; // The Height of the Screen
			
			// Calculate Screen Placement of the Group
			var buildWidthX = (screenWidth - buildWidth) / 2; 
			var buildHeightY = (screenHeight - buildHeight) / 2;
			
			// Display the Main Build_GUI Menu Window
			GUI.BeginGroup(new Rect(buildWidthX, buildHeightY, buildWidth, buildHeight)); // START THE GROUP
			GUI.Box(new Rect(0, 0, buildWidth, buildHeight), "Linked Homes");
			if (GUI.Button(new Rect(120 + 5, 5 + 5, 20, 20), "X")) {
				showHomes = false;
			}
			
			if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Cottage")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 1 Cottage") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 70, 120, 30), "Rank 5 Cottage")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 5 Cottage") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 House")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 1 House") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}	
			
			if(GUI.Button(new Rect(10, 150, 120, 30), "Rank 5 House")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 5 House") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}		
			
			if(GUI.Button(new Rect(10, 190, 120, 30), "Rank 7 House")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 7 House") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}		
			
			if(GUI.Button(new Rect(10, 230, 120, 30), "R1 Apartment Bldg")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 1 Apartment Bldg.") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}		
			
			if(GUI.Button(new Rect(10, 270, 120, 30), "R5 Apartment Bldg")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 5 Apartment Bldg.") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}		
			
			if(GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Tenement")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 1 Tenement") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}		
			
			if(GUI.Button(new Rect(10, 350, 120, 30), "Rank 3 Tenement")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Housing/Rank 3 Tenement") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}		
			
			// Back swaps this submenu for the main menu by raising buttonReady again.
			if(GUI.Button(new Rect(10, 390, 120, 30), "Back")){
				showHomes = false;
				buttonReady = true;
			}
			
			GUI.EndGroup(); // END THE GROUP
		}
		
		if(showHarvest){
			
			// TIRES MAIN BUILD_GUI MENU WINDOW PLACEMENT AND SIZE
			var HarvestWidth = 150; // The Width of the Group
			var HarvestHeight = 310; // The Height of the Group
						
			var harvestScreenWidth = Screen.width; // The Width of the Screen
			var harvestScreenHeight = Screen.height; // The Height of the Screen
			
			// Calculate Screen Placement of the Group
			var harvestX = (harvestScreenWidth - HarvestWidth) / 2; 
			var harvestY = (harvestScreenHeight - HarvestHeight) / 2;
			
			// Display the Main Build_GUI Menu Window
			GUI.BeginGroup(new Rect(harvestX, harvestY, HarvestWidth, HarvestHeight)); // START THE GROUP
			GUI.Box(new Rect(0, 0, HarvestWidth, HarvestHeight), "Linked Harvesting");
			if (GUI.Button(new Rect(120 + 5, 5 + 5, 20, 20), "X")) {
				showHarvest = false;
			}
			
			if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Farm")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Farm") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 70, 120, 30), "R1 Fishing Pier")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Fishing Pier") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 110, 120, 30), "R1 Hunting Camp")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Hunting Camp") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}

			if(GUI.Button(new Rect(10, 150, 120, 30), "R5 Hunting Camp")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 5 Hunting Camp") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}
		
			if(GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Pasture")){
				
				// Pasture and quarry need ground as well as a building. They load both prefabs and
				// use the terrain sequence in place of the plain one.
				tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Pasture") as GameObject;
				bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 PastureGrass") as GameObject;
				
				buildTer = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Quarry")){
				
				tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Quarry") as GameObject;
				bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Harvesting/Rank 1 QuarryTerrain") as GameObject;
				
				buildTer = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 270, 120, 30), "Back")){
				showHarvest = false;
				buttonReady = true;
			}
					
			GUI.EndGroup(); // END THE GROUP
		}
		
		if(showProcess){
			
			// TIRES MAIN BUILD_GUI MENU WINDOW PLACEMENT AND SIZE
			var ProcessWidth = 150; // The Width of the Group
			var ProcessHeight = 430; // The Height of the Group
						
			var processScreenWidth = Screen.width; // The Width of the Screen
			var processScreenHeight = Screen.height; // The Height of the Screen
			
			// Calculate Screen Placement of the Group
			var processX = (processScreenWidth - ProcessWidth) / 2; 
			var processY = (processScreenHeight - ProcessHeight) / 2;
			
			// Display the Main Build_GUI Menu Window
			GUI.BeginGroup(new Rect(processX, processY, ProcessWidth, ProcessHeight)); // START THE GROUP
			GUI.Box(new Rect(0, 0, ProcessWidth, ProcessHeight), "Linked Processing");
			if (GUI.Button(new Rect(120 + 5, 5 + 5, 20, 20), "X")) {
				showProcess = false;
			}
			
			if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Bakery")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Bakery") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 70, 120, 30), "Rank 5 Bank")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Bank") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 110, 120, 30), "Rank 5 Brickmaker")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Brickmaker") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 150, 120, 30), "Rank 5 Butcher Shop")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Butcher Shop") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Grocer")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Grocer") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}		
			
			if(GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Jewelcutter")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Jewelcutter") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}		
			
			if(GUI.Button(new Rect(10, 270, 120, 30), "Rank 1 Kennel")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Kennel") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}		
			
			if(GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Stable")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Stables") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}		
			
			if(GUI.Button(new Rect(10, 350, 120, 30), "Rank 1 Tackhouse")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Processing/Rank 1 Tackhouse") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}
									
			if(GUI.Button(new Rect(10, 390, 120, 30), "Back")){
				showProcess = false;
				buttonReady = true;
			}
			
			GUI.EndGroup(); // END THE GROUP
		}
		
		
		if(showDefense){
			
			// TIRES MAIN BUILD_GUI MENU WINDOW PLACEMENT AND SIZE
			var DefenseWidth = 150; // The Width of the Group
			// One build row plus Back fit in 110.
			var DefenseHeight = 110; // The Height of the Group
						
			var defenseScreenWidth = Screen.width; // The Width of the Screen
			var defenseScreenHeight = Screen.height; // The Height of the Screen
			
			// Calculate Screen Placement of the Group
			var defenseX = (defenseScreenWidth - DefenseWidth) / 2; 
			var defenseY = (defenseScreenHeight - DefenseHeight) / 2;
			
			// Display the Main Build_GUI Menu Window
			GUI.BeginGroup(new Rect(defenseX, defenseY, DefenseWidth, DefenseHeight)); // START THE GROUP
			GUI.Box(new Rect(0, 0, DefenseWidth, DefenseHeight), "Linked Defensive");
			if (GUI.Button(new Rect(120 + 5, 5 + 5, 20, 20), "X")) {
				showDefense = false;
			}

			if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 10 Roadblock")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Defense/Rank 10 Roadblock") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}
						
			if(GUI.Button(new Rect(10, 70, 120, 30), "Back")){
				showDefense = false;
				buttonReady = true;
			}
			
			GUI.EndGroup(); // END THE GROUP
		}
		
		
		if(showHappy){
			
			// TIRES MAIN BUILD_GUI MENU WINDOW PLACEMENT AND SIZE
			var HappyWidth = 150; // The Width of the Group
			var HappyHeight = 110; // The Height of the Group
						
			var happyScreenWidth = Screen.width; // The Width of the Screen
			var happyScreenHeight = Screen.height; // The Height of the Screen
			
			// Calculate Screen Placement of the Group
			var happyX = (happyScreenWidth - HappyWidth) / 2; 
			var happyY = (happyScreenHeight - HappyHeight) / 2;
			
			// Display the Main Build_GUI Menu Window
			GUI.BeginGroup(new Rect(happyX, happyY, HappyWidth, HappyHeight)); // START THE GROUP
			GUI.Box(new Rect(0, 0, HappyWidth, HappyHeight), "Linked Happiness");
			if (GUI.Button(new Rect(120 + 5, 5 + 5, 20, 20), "X")) {
				showHappy = false;
			}

			if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Chapel")){
				
				building = Resources.Load("Prefabs/Complete Plots/Linked Happy/Rank 1 Chapel") as GameObject;
				
				buildConst = true;
				canBuild = false;
			}
						
			if(GUI.Button(new Rect(10, 70, 120, 30), "Back")){
				showHappy = false;
				buttonReady = true;
			}
			
			GUI.EndGroup(); // END THE GROUP
		}
		
		// The bar shows during either sequence and reads the shared myTimer.
		if(buildHere || buildThere){
			// Display Building Construction Time Bar
		
			GUI.BeginGroup(new Rect(Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
			GUI.Box (new Rect(0, 0, size.x + 30, size.y + 15), "Constructing Building");
			
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
			// The filled bar's width is scaled by the time left, so it shrinks as work goes on.
			// With size.x 150 and 30 seconds left it is 150 * 30/60 = 75 pixels wide.
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * (myTimer / 60), size.y), constBarFull);
			
			GUI.EndGroup();
		}
	}
	

	public virtual void  Awake (){
		
		// Awake runs when the object loads. It turns rotation1 to a 90-degree yaw and leaves
		// rotation2 level.
		rotation1.eulerAngles = new Vector3(0, 90, 0);
		rotation2.eulerAngles = new Vector3(0, 0, 0);
		
	}
}
