/*
 * Lets the player click this object to open a centred build menu, pick a structure from it, and
 * watch that structure go through a timed construction sequence. OnGUI draws the menus and, on a
 * click, loads a prefab with Resources.Load and raises a one-shot request flag (buildConst or
 * buildTer). Update consumes that flag, starts a countdown in myTimer, and steps five staging
 * objects through the spot at position1 at fixed marks. When the countdown reaches 1 it
 * instantiates the finished prefab there. The two methods share state only through the public
 * bools and myTimer, so a request made in OnGUI is acted on by a later Update call.
 */
using UnityEngine;

[System.Serializable]
public class BuildinMapTS : MonoBehaviour{

	/// <summary>
	/// True while the main build menu is drawn; set by a click on this object or by any submenu's
	/// Back button.
	/// </summary>
	public bool buttonReady;
	/// <summary>
	/// Each show flag opens one submenu; opening one clears buttonReady so the main menu hides.
	/// </summary>
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess;
	public bool showDefense;
	public bool showHappy;

	/// <summary>
	/// Cleared when any build is requested; while false, Update forces every menu flag off on each
	/// frame.
	/// </summary>
	public bool canBuild = true;
	public bool buildHere;
	/// <summary>
	/// buildConst and buildTer are one-shot requests from OnGUI, cleared by the Update call that
	/// acts on them; buildHere and buildThere stay true while their countdown runs.
	/// </summary>
	public bool buildConst;
	public bool buildTer;
	public bool buildThere;
	/// <summary>
	/// Status flags that Update writes when a countdown starts and when it ends.
	/// </summary>
	public bool isBuilt;
	public bool nowBuilding;
	public bool notBuilding = true;

	/// <summary>
	/// Staging objects shown one at a time at position1 and parked at constPos once the next one
	/// takes over.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	/// <summary>
	/// Prefab that a menu button picks for a plain build; buildNow holds the copy made when the
	/// countdown ends.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;

	GameObject constDef1;
	GameObject constDef2;
	GameObject constDef3;
	GameObject constDef4;
	GameObject constDef5;

	/// <summary>
	/// Terrain builds use two prefabs, and the instances made from them replace the references in
	/// terrainStill and terrainBuild.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;
	
	/// <summary>
	/// Layout of the progress bar inside its box, in GUI pixels; size.x is the bar's full width.
	/// </summary>
	public Vector2 pos = new Vector2(20,10);
	public Vector2 size = new Vector2(150,30);
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;

	public System.Object dConst1;

	public GameObject baseLot;

	/// <summary>
	/// Countdown in seconds. The bar's fill is myTimer/60, so it starts full and empties as the
	/// timer runs down.
	/// </summary>
	public float myTimer = 60.0f;

	/// <summary>
	/// Spot where each active stage and the finished building are placed.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1;

	/// <summary>
	/// Parking spot shared by every stage that is done, so parked stages all sit on top of each
	/// other there.
	/// </summary>
	public Vector3 constPos;
	public Quaternion constRot;

    /// <summary>
    /// Rotation used only for the terrain instance, so the ground piece ignores rotation1.
    /// </summary>
    public Quaternion rotation2 = Quaternion.identity;

	/// <summary>
	/// Unity calls this when the mouse is pressed over this object's collider; it only opens the
	/// main menu, and OnGUI draws it.
	/// </summary>
	public void OnMouseDown(){
		buttonReady = true;
	}
	
	
	public void Update(){

		// The build-allowed branch does nothing; only the blocked branch has an effect.
		if(canBuild){

		}else{

			// This closes every menu as soon as a build is requested, which is why the build
			// buttons in OnGUI never clear their own submenu flag.
			buttonReady = false;

			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}

		// Acts on a request that OnGUI made on an earlier frame. Clearing buildConst makes this
		// block run once per request, and construction1 appears at once as the first stage.
		if(buildConst){
			canBuild = false;
			buildConst = false;
		
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;

	        buildHere = true;
			nowBuilding = true;
			notBuilding = false;
	    }


		// Each stage swap fires once, on the frame whose step takes myTimer from above its mark
		// (for example 48) to at or below it, whatever the frame length.
		if(buildHere){
			// prevTimer is read before the decrement, so each mark below is checked as a crossing
			// and not as a range. For example, 48.01 minus a 0.02 s frame gives 47.99, and only
			// the 48 block fires.
			float prevTimer = myTimer;
			// The guard stops the subtraction once the timer reaches zero or below.
			if(myTimer > 0){
			myTimer -= Time.deltaTime;
			}
	            // Each mark moves the next stage into position1 and parks the one before it. If
	            // one long frame drops the timer from 49 to 35, the 48 and 36 blocks both run in
	            // order and construction3 ends up showing.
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

			// The finished building is created on the frame myTimer crosses 1, not at zero, and
			// only once per countdown.
			if(prevTimer > 1 && myTimer <= 1){

				// The last stage is parked so that only the new building remains at position1.
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;

				// Instantiate runs only in the frame that ends the countdown, so one copy is made.
				buildNow = (GameObject)Instantiate(building, position1, rotation1);

				// Status flags flip back to idle here, but canBuild is left false.
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			// Uses <= 1 instead of <= 0 so the countdown stops where the building is placed.
			// myTimer keeps its leftover value and is never reset to 60 here.
			if(myTimer <= 1){
				buildHere = false;
			}
		}


		// Same start as the buildConst block, but it is triggered by the pasture and quarry
		// buttons, which load a building prefab and a terrain prefab.
		if(buildTer){
			canBuild = false;
			buildTer = false;
		
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;

	        buildThere = true;

			nowBuilding = true;
			notBuilding = false;
	    }
	
		if(buildThere){
			// The countdown reuses myTimer, so it starts from whatever value the timer holds at
			// this point.
			float prevTimer = myTimer;
			if(myTimer > 0){
			myTimer -= Time.deltaTime;
			}
	            // Uses the same stage marks and stage order as the buildHere branch.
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

				// Makes two instances: a ground piece with rotation2 and the structure with
				// rotation1, both at position1. Each reference is overwritten with its new copy.
				terrainStill = (GameObject)Instantiate(bTerrain, position1, rotation2);
				terrainBuild  = (GameObject)Instantiate(tBuilding, position1, rotation1);

				// Parks the final stage as the plain branch does, but only after both instances
				// are made.
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;

				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			
			// Ends the countdown on the same threshold as the plain branch; only buildThere is
			// cleared.
			if(myTimer <= 1){
				buildThere = false;
			}
		}
	}
	/// <summary>
	/// Each panel below has its own independent if, so any panel whose flag is set is drawn, and a
	/// button reacts only on the pass in which it is clicked.
	/// </summary>
	public void OnGUI(){
		if(buttonReady){
			// Centres a 150×310 panel. For example, on a 1024×768 screen left = (1024-150)/2 = 437
			// and top = (768-310)/2 = 229, using integer division.
			int x = 150, y = 310;
			int sw = Screen.width, sh = Screen.height;
	    	int left = (sw - x)/2;
			int top = (sh - y)/2;
			GUI.BeginGroup(new Rect(left, top, x, y));
				GUI.Box(new Rect(0,0,x,y), "Build Something!");
					// The X button in the top-right corner closes the menu without choosing
					// anything.
					if(GUI.Button(new Rect(125,10,20,20), "X")){
						buttonReady = false;
					}
					// The build buttons only pick a prefab and raise the request. Update then
					// starts the countdown and closes the menus because canBuild is false.
					if (GUI.Button(new Rect(10,30,120,30), "Build Exclusive")){
						//CONSTRUCTION STEP 1
	    				building = Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Barber Shop") as GameObject;
						buildConst = true;
						canBuild = false;
						
	    			}
	    			// Loads the same prefab as the Rank 1 Cottage entry in the housing submenu.
	    			if (GUI.Button(new Rect(10,70,120,30), "Build Linked")){
						//CONSTRUCTION STEP 1
	    				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage") as GameObject;
						buildConst = true;
						canBuild = false;
					}
					// Each category button swaps the main menu for its submenu by raising its flag
					// and clearing buttonReady.
					if (GUI.Button(new Rect(10,110,120,30), "Linked Housing")){
						showHomes = true;
						buttonReady = false;
					}
					if (GUI.Button(new Rect(10,150,120,30), "Linked Harvesting")){
						showHarvest = true;
						buttonReady = false;
					}
					if (GUI.Button(new Rect(10,190,120,30), "Linked Processing")){
						showProcess = true;
						buttonReady = false;
					}
					if (GUI.Button(new Rect(10,230,120,30), "Linked Defense")){
						showDefense = true;
						buttonReady = false;
					}
					if (GUI.Button(new Rect(10,270,120,30), "Linked Happiness")){
						showHappy = true;
						buttonReady = false;
					}
			GUI.EndGroup();
		}
		if (showHomes){
			// This panel is taller so it fits ten buttons. Rows start at 30 and are spaced 40
			// apart, so Back at 390 ends at 420, inside the height of 430.
			int x = 150, y = 430;
			int sw = Screen.width, sh = Screen.height;
	        int left = (sw - x)/2;
	        int top = (sh - y)/2;
			GUI.BeginGroup(new Rect(left, top, x, y));
	        	GUI.Box(new Rect(0,0,x,y), "Linked Housing");
					if(GUI.Button(new Rect(125,10,20,20), "X")){
						showHomes = false;
					}
					if (GUI.Button(new Rect(10,30,120,30), "Rank 1 Cottage")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,70,120,30), "Rank 5 Cottage")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,110,120,30), "Rank 1 House")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,150,120,30), "Rank 5 House")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,190,120,30), "Rank 7 House")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,230,120,30), "R1 Apartment Bldg")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,270,120,30), "R5 Apartment Bldg")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,310,120,30), "Rank 1 Tenement")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,350,120,30), "Rank 3 Tenement")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					// Back reverses the hand-over by clearing this submenu's flag and showing the
					// main menu again.
					if (GUI.Button(new Rect(10,390,120,30), "Back")){
						showHomes = false;
						buttonReady = true;
					}
			GUI.EndGroup();
		}
	    // The harvesting panel mixes both kinds of build: the first four entries use building and
	    // buildConst, and the last two use the terrain pair.
	    if (showHarvest){
			int x = 150, y = 310;
			int sw = Screen.width, sh = Screen.height;
	        int left = (sw - x)/2;
	        int top = (sh - y)/2;
			GUI.BeginGroup(new Rect(left, top, x, y));
	        	GUI.Box(new Rect(0,0,x,y), "Linked Rank 1");
					if(GUI.Button(new Rect(125,10,20,20), "X")){
						showHarvest = false;
					}
					if (GUI.Button(new Rect(10,30,120,30), "Rank 1 Farm")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,70,120,30), "R1 Fishing Pier")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,110,120,30), "R1 Hunting Camp")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,150,120,30), "R5 Hunting Camp")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					// A terrain build sets tBuilding and bTerrain instead of building and raises
					// buildTer, so Update takes the buildThere path and makes two instances.
					if (GUI.Button(new Rect(10,190,120,30), "Rank 1 Pasture")){
						//CONSTRUCTION STEP 1
						tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture") as GameObject;
						bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass") as GameObject;
	 					buildTer = true;
						
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,230,120,30), "Rank 1 Quarry")){
						//CONSTRUCTION STEP 1
						tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry") as GameObject;
						bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain") as GameObject;
	 					buildTer = true;
						
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,270,120,30), "Back")){
						showHarvest = false;
						buttonReady = true;
					}
			GUI.EndGroup();
		}
		if (showProcess){
			// The height of 510 fits eleven entries plus Back at row 470.
			int x = 150, y = 510;
			int sw = Screen.width, sh = Screen.height;
	        int left = (sw - x)/2;
	        int top = (sh - y)/2;
			GUI.BeginGroup(new Rect(left, top, x, y));
	        	GUI.Box(new Rect(0,0,x,y), "Linked Rank 1");
					if(GUI.Button(new Rect(125,10,20,20), "X")){
						showProcess = false;
					}
					if (GUI.Button(new Rect(10,30,120,30), "Rank 1 Bakery")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,70,120,30), "Rank 1 Bank")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,110,120,30), "Rank 1 Brickmaker")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,150,120,30), "Rank 1 Butcher Shop")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,190,120,30), "Rank 1 Grocer")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,230,120,30), "Rank 1 Jewelcutter")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,270,120,30), "Rank 1 Kennel")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,310,120,30), "Rank 1 Stable")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,350,120,30), "Rank 1 Tackhouse")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,390,120,30), "Rank 1 Fishery")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,430,120,30), "Rank 1 Weaponsmith")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,470,120,30), "Back")){
						showProcess = false;
						buttonReady = true;
					}
			GUI.EndGroup();
		}
		// Same layout and flow as the housing panel, with six defensive entries.
		if (showDefense){
			int x = 150, y = 310;
			int sw = Screen.width, sh = Screen.height;
	        int left = (sw - x)/2;
	        int top = (sh - y)/2;
			GUI.BeginGroup(new Rect(left, top, x, y));
	        	GUI.Box(new Rect(0,0,x,y), "Linked Rank 1 Defensive");
					if(GUI.Button(new Rect(125,10,20,20), "X")){
						showDefense = false;
					}
					if (GUI.Button(new Rect(10,30,120,30), "Rank 1 Roadblock")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,70,120,30), "Rank 10 Roadblock")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,110,120,30), "Rank 1 Floating Docks")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,150,120,30), "Rank 1 Lighthouse")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,190,120,30), "Rank 1 Training Grounds")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,230,120,30), "Rank 1 Watchtower")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,270,120,30), "Back")){
						showDefense = false;
						buttonReady = true;
					}
			GUI.EndGroup();
		}
		if (showHappy){
			// The shortest panel, holding two entries and Back at row 110.
			int x = 150, y = 150;
			int sw = Screen.width, sh = Screen.height;
	        int left = (sw - x)/2;
	        int top = (sh - y)/2;
			GUI.BeginGroup(new Rect(left, top, x, y));
	        	GUI.Box(new Rect(0,0,x,y), "Linked Rank 1 Happiness");
					if(GUI.Button(new Rect(125,10,20,20), "X")){
						showHappy = false;
					}
					if (GUI.Button(new Rect(10,30,120,30), "Rank 1 Chapel")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,70,120,30), "Rank 1 Trading Port")){
						//CONSTRUCTION STEP 1
						building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port") as GameObject;
	 					buildConst = true;
						canBuild = false;
					}
					if (GUI.Button(new Rect(10,110,120,30), "Back")){
						showHappy = false;
						buttonReady = true;
					}
			GUI.EndGroup();
		}
		// The progress bar is drawn only while a countdown runs, and it is anchored near the right
		// edge of the screen at pos.y+110 from the top.
		if(buildHere || buildThere){
			GUI.BeginGroup(new Rect(Screen.width - size.x-15, pos.y+110, size.x+30, size.y+15));
				GUI.Box(new Rect(0,0,size.x+30,size.y+15), "Constructing Building");
				// The empty texture is drawn first as the background, and the full texture is laid
				// over it.
				GUI.DrawTexture(new Rect(pos.x, pos.y+10, size.x, size.y), constBarEmpty);
		    	// The fill width scales with the remaining time. With size.x = 150 and myTimer =
		    	// 30, the width is 150 × 30/60 = 75 pixels. Near the end, at myTimer = 1, it is
		    	// 2.5 pixels.
		    	GUI.DrawTexture(new Rect(pos.x, pos.y+10, size.x * (myTimer/60), size.y), constBarFull);
			
			GUI.EndGroup();
		}
	}

    public void Awake()
    {
        // Setting zero Euler angles leaves rotation2 at the identity it was given in its
        // initializer.
        rotation2.eulerAngles = new Vector3(0,0,0);
    }

}
