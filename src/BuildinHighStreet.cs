using UnityEngine;

[System.Serializable]
public class BuildinHighStreet : MonoBehaviour {
	
	public bool buttonReady = false;
	
	public bool showHomes = false;
	public bool showHarvest = false;
	public bool showProcess = false;
	public bool showDefense = false;
	public bool showHappy = false;
	
	public bool canBuild = true; //turn to false when plot has building
	
	public bool buildHere= false; //turn to true when you chooose a bulding or terrain button
	public bool buildConst = false; //turn true if you build a building
	public bool buildTer = false; //turn true if you build terrain
	public bool buildThere = false; //turn true when choosing a terrain button
	public bool isBuilt = false;
	
	public bool nowBuilding = false;
	public bool notBuilding = true;
	
	/// <summary>
	/// Five scaffolding stages. Each is moved onto the lot at position1 in turn, and the previous
	/// one is parked at constPos/constRot.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	
	public GameObject building; //IS CHOOSEN FOR BUILDING
	public GameObject buildNow; //build gameobject constructed
	
	private GameObject constDef1;
	private GameObject constDef2;
	private GameObject constDef3;
	private GameObject constDef4;
	private GameObject constDef5;
	
	public GameObject bTerrain;//TERRAIN IS CHOOSEN FOR BUILDING
	public GameObject tBuilding;//BUILDING IS CHOOSEN FOR BUILDING
	public GameObject terrainStill; //buid gameobject constructed
	public GameObject terrainBuild; //build gameobject constructed
	
	//const bar GUTI code
	public Vector2 pos = new Vector2(20,10);
	public Vector2 size = new Vector2(150,30);
	public Texture2D constBarEmpty;
	public Texture2D	constBarFull;
	
	/// <summary>
	/// This must start at 60 for the stage windows at 48, 36, 24, 12 and 1 and the bar fraction
	/// myTimer / 60 to line up. With 60, each stage lasts 12 seconds.
	/// </summary>
	public float myTimer = 60; //TIMER TO COUNT UNTIL BUILDING IS FINISHED 
	public object dConst1;
	
	public GameObject baseLot; //Original Lot to place buildings on
	
	public Vector3 position1;
	public Quaternion rotation1;
	
	public Vector3 constPos;
	public Quaternion constRot;
	
	public Quaternion rotation2 = Quaternion.identity;

	
	//THE SPAWNING POINT OF THE UI FOR BUILDING HERE
	
	public void OnMouseDown () {
		
		buttonReady = true;
	
	}
	
	
	public void Update () {

	// Once a build has been chosen, every menu is forced closed on each frame, so a build button
	// cannot be pressed twice.
	if(this.canBuild == true) {
	
	} else {
	buttonReady = false;
	
	showHomes = false;
	showHarvest = false;
	showProcess = false;
	showDefense = false;
	showHappy = false;
	 }
	
	// buildConst is a one-shot request set by a menu button. It is cleared here, the first
	// scaffold is placed on the lot, and the per-frame timeline takes over through buildHere.
	if(buildConst == true) { //BUILD THE BUILDING FOR CONSTRUCTION
			canBuild = false; //AFTER BUILT THAT BUILD IS OFF
			buildConst = false; //ref
			construction1.transform.position = position1; //GETS POSITION SET FOR CONSTRUCTION
			construction1.transform.rotation = rotation1; //SAME
			buildHere = true; //ref
			nowBuilding = true;
			notBuilding = false;
	}
	
	
	if(buildHere == true) { //REF BUILD CONSTRUCTION
	
	// The countdown starts from 60 and is never reset in the shown code, so a lot runs its
	// construction timeline at most once; starting a second build after the timer has reached 1
	// goes straight to the end checks.
	float prevTimer = myTimer;
	if(myTimer > 0)
      myTimer -= Time.deltaTime;
	
	//MOVE THE CONSTRUCTION THROUGH TIMELINE
	if(prevTimer > 48 && myTimer <= 48) { //MOVE AFTER COUNT
		construction2.transform.position = position1;
		construction2.transform.rotation = rotation1;
		construction1.transform.position = constPos;
		construction1.transform.rotation = constRot;
	}
	
	if(prevTimer > 36 && myTimer <= 36) { //MOVE AFTER COUNT
		construction3.transform.position = position1;
		construction3.transform.rotation = rotation1;
		construction2.transform.position = constPos;
		construction2.transform.rotation = constRot;
	}
	
	if(prevTimer > 24 && myTimer <= 24) { //MOVE AFTER COUNT
		construction4.transform.position = position1;
		construction4.transform.rotation = rotation1;
		construction3.transform.position = constPos;
		construction3.transform.rotation = constRot;
	}
	
	if(prevTimer > 12 && myTimer <= 12) { //MOVE AFTER COUNT
		construction5.transform.position = position1;
		construction5.transform.rotation = rotation1;
		construction4.transform.position = constPos;
		construction4.transform.rotation = constRot;
	}
	
	//const building AND CALL YOUR NEW BUILDING
	if(prevTimer > 1 && myTimer <= 1) { //MOVE AFTER COUNT
		construction5.transform.position = constPos;
		construction5.transform.rotation = constRot;
		// This runs only on the frame the timer crosses 1, so one copy is instantiated and
		// stored in buildNow.
		buildNow = Instantiate(building, position1, rotation1) as GameObject; //need to store it and call it later for plot aquisition. will call building
		isBuilt = true;
		nowBuilding = false;
		notBuilding = true;
	}
	
	// This shuts the timeline off once the timer reaches 1, so the progress bar stops near 1/60
	// full instead of emptying.
	if(myTimer <= 1) { //turn off bool
		buildHere = false;
	}
	}
	
	// This is the terrain-plus-building version of the request above. It drives buildThere and
	// instantiates both bTerrain and tBuilding at the end.
	if(buildTer == true) { //BUILD THE BUILDING FOR CONSTRUCTION
			canBuild = false; //AFTER BUILT THAT BUILD IS OFF
			buildTer = false; //ref
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildThere = true; //ref
			nowBuilding = true;
			notBuilding = false;
	}
	
	
	if(buildThere == true) { //REF BUILD CONSTRUCTION
	float prevTimer = myTimer;
	
	if(myTimer > 0)
      myTimer -= Time.deltaTime;
	
	//MOVE THE CONSTRUCTION THROUGH TIMELINE
	if(prevTimer > 48 && myTimer <= 48) { //MOVE AFTER COUNT
		construction2.transform.position = position1;
		construction2.transform.rotation = rotation1;
		construction1.transform.position = constPos;
		construction1.transform.rotation = constRot;
	}
	
	if(prevTimer > 36 && myTimer <= 36) { //MOVE AFTER COUNT
		construction3.transform.position = position1;
		construction3.transform.rotation = rotation1;
		construction2.transform.position = constPos;
		construction2.transform.rotation = constRot;
	}
	
	if(prevTimer > 24 && myTimer <= 24) { //MOVE AFTER COUNT
		construction4.transform.position = position1;
		construction4.transform.rotation = rotation1;
		construction3.transform.position = constPos;
		construction3.transform.rotation = constRot;
	}
	
	if(prevTimer > 12 && myTimer <= 12) { //MOVE AFTER COUNT
		construction5.transform.position = position1;
		construction5.transform.rotation = rotation1;
		construction4.transform.position = constPos;
		construction4.transform.rotation = constRot;
	}
	
	//const building AND CALL YOUR NEW BUILDING
	if(prevTimer > 1 && myTimer <= 1) { //MOVE AFTER COUNT
		
		// The terrain uses rotation2, which stays identity unless changed, while the building uses
		// the plot's rotation1. The terrain piece therefore ignores the lot's facing.
		terrainStill = Instantiate(bTerrain, position1, rotation2) as GameObject; //need to store it and call it later for plot aquisition. sets terrain
		terrainBuild = Instantiate(tBuilding, position1, rotation1) as GameObject; //need to store it and call it later for plot aquisition. sets building
		construction5.transform.position = constPos;
		construction5.transform.rotation = constRot;
		isBuilt = true;
		nowBuilding = false;
		notBuilding = true;
	}
	
	if(myTimer <= 1) { //turn off bool
		buildThere = false;
	}
	}
	
	// This repeats the per-branch shutoffs so that neither construction flag survives once the
	// timer is spent, even when its own block did not run this frame.
	if(myTimer <= 1) { //turn off bool
		buildHere = false;
		buildThere = false;
	}
	
	}
	

	/// <summary>
	/// IMGUI draws every open menu each event, centred on screen. Each menu closes itself through
	/// its X or Back button, and a category button swaps buttonReady for its own show flag.
	/// </summary>
	public void OnGUI () { //SHOWS THE INITIAL UI WHEN YOU CLICK ON THE PLOT
	
	//MAIN HIGH BUILDING SITE UI BUTTONS
	if(buttonReady == true) {
	
	int width = 150;
	int height = 310;
   int w = Screen.width, h = Screen.height;
        // This centres the panel with integer division. For example, an 800-wide screen gives x =
        // (800 - 150) / 2 = 325.
        int x = ((w - width) / 2);
        int y = ((h - height) / 2);
		GUI.BeginGroup(new Rect(x, y, width, height));
		GUI.Box(new Rect(0,0, width, height), "Build Something!");
	
		if(GUI.Button(new Rect(125,10,20,20),"X")) { //QUIT BUTTON
			buttonReady = false;
		}
	
		if(GUI.Button(new Rect(10,30,120,30),"Build Exclusive")) { //BUILD THIS BUILDING BUTTON
			// Resources.Load returns null when no asset exists at this path, so the path must
			// match a prefab under a Resources folder exactly, including case and any trailing
			// period.
			building = Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Pub") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		
		if(GUI.Button(new Rect(10,70,120,30),"Build Linked")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button(new Rect(10,110,120,30),"Linked Housing")) {
			showHomes = true;
			buttonReady = false;
		}
		if(GUI.Button(new Rect(10,150,120,30),"Linked Harvesting")) {
			showHarvest = true;
			buttonReady = false;
		}
		if(GUI.Button(new Rect(10,190,120,30),"Linked Processing")) {
			showProcess = true;
			buttonReady = false;
		}
		if(GUI.Button(new Rect(10,230,120,30),"Linked Defense")) {
			showDefense = true;
			buttonReady = false;
		}
		if(GUI.Button(new Rect(10,270,120,30),"Linked Happiness")) {
			showHappy = true;
			buttonReady = false;
		}
		GUI.EndGroup();
	}
	
	//LINKED HOME UI BUTTONS
	if(showHomes == true) {
	
	int width = 150;
	int height = 430;
   int w = Screen.width, h = Screen.height;
        int x = ((w - width) / 2);
        int y = ((h - height) / 2);
		GUI.BeginGroup(new Rect(x, y, width, height));
		GUI.Box(new Rect(0,0, width, height), "Linked Housing");
	
		if(GUI.Button(new Rect(125,10,20,20),"X")) { //QUIT BUTTON
			showHomes = false;
		}
	
		if(GUI.Button(new Rect(10,30,120,30),"Rank 1 Cottage")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		
		if(GUI.Button(new Rect(10,70,120,30),"Rank 5 Cottage")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button(new Rect(10,110,120,30),"Rank 1 House")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button(new Rect(10,150,120,30),"Rank 5 House")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button(new Rect(10,190,120,30),"Rank 7 House")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button(new Rect(10,230,120,30),"R1 Apartment Bldg")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button(new Rect(10,270,120,30),"R5 Apartment Bldg")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button(new Rect(10,310,120,30),"Rank 1 Tenement")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button(new Rect(10,350,120,30),"Rank 3 Tenement")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button(new Rect(10,390,120,30),"Back")) { //BACK BUTTON
			showHomes = false;
			buttonReady = true;
		}
		GUI.EndGroup();
	}
	
	//LINKED HARVEST UI BUTTONS
	if(showHarvest == true) {
	
	int width = 150;
	int height = 310;
   int w = Screen.width, h = Screen.height;
        int x = ((w - width) / 2);
        int y = ((h - height) / 2);
		GUI.BeginGroup(new Rect(x, y, width, height));
		GUI.Box(new Rect(0,0, width, height), "Linked Rank 1");
	
		if(GUI.Button(new Rect(125,10,20,20),"X")) { //QUIT BUTTON
			showHarvest = false;
		}
	
		if(GUI.Button(new Rect(10,30,120,30),"Rank 1 Farm")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		
		if(GUI.Button(new Rect(10,70,120,30),"R1 Fishing Pier")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		
		if(GUI.Button(new Rect(10,110,120,30),"R1 Hunting Camp")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button(new Rect(10,150,120,30),"R5 Hunting Camp")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button(new Rect(10,190,120,30),"Rank 1 Pasture")) { //BUILD THIS BUILDING BUTTON
			// Pasture and Quarry set tBuilding/bTerrain and buildTer rather than
			// building/buildConst, so they go through the terrain path in Update.
			tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture") as GameObject;
			bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass") as GameObject;
			buildTer = true;
			canBuild = false;
		}
		if(GUI.Button(new Rect(10,230,120,30),"Rank 1 Quarry")) { //BUILD TERRANIN BUTTON
			tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry") as GameObject;
			bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain") as GameObject;
			buildTer = true;
			canBuild = false;
		}
		if(GUI.Button(new Rect(10,270,120,30),"Back")) {//BACK BUTTON
			showHarvest = false;
			buttonReady = true;
		}
		GUI.EndGroup();
	}
	
	//LINKED PROCESS UI BUTTONS
	if(showProcess == true) {
	
	int width = 150;
	int height = 510;
   int w = Screen.width, h = Screen.height;
        int x = ((w - width) / 2);
        int y = ((h - height) / 2);
		GUI.BeginGroup(new Rect(x, y, width, height));
		GUI.Box(new Rect(0,0, width, height), "Linked Rank 1");
	
		if(GUI.Button(new Rect(125,10,20,20),"X")) { //QUIT BUTTON
			showProcess = false;
		}
	
		if(GUI.Button(new Rect(10,30,120,30),"Rank 1 Bakery")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		
		if(GUI.Button(new Rect(10,70,120,30),"Rank 1 Bank")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank") as GameObject;
			buildConst = true;
			canBuild = false;
		}	
		if(GUI.Button(new Rect(10,110,120,30),"Rank 1 Brickmaker")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker") as GameObject;
			buildConst = true;
			canBuild = false;
		}	
		if(GUI.Button(new Rect(10,150,120,30),"Rank 1 Butcher Shop")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop") as GameObject;
			buildConst = true;
			canBuild = false;
		}	
		if(GUI.Button(new Rect(10,190,120,30),"Rank 1 Grocer")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer") as GameObject;
			buildConst = true;
			canBuild = false;
		}	
		if(GUI.Button(new Rect(10,230,120,30),"Rank 1 Jewelcutter")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter") as GameObject;
			buildConst = true;
			canBuild = false;
		}	
		if(GUI.Button(new Rect(10,270,120,30),"Rank 1 Kennel")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel") as GameObject;
			buildConst = true;
			canBuild = false;
		}	
		if(GUI.Button(new Rect(10,310,120,30),"Rank 1 Stable")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables") as GameObject;
			buildConst = true;
			canBuild = false;
		}	
		if(GUI.Button(new Rect(10,350,120,30),"Rank 1 Tackhouse")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse") as GameObject;
			buildConst = true;
			canBuild = false;
		}	
		if(GUI.Button(new Rect(10,390,120,30),"Rank 1 Fishery")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button(new Rect(10,430,120,30),"Rank 1 Weaponsmith")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button(new Rect(10,470,120,30),"Back")) {//BACK BUTTON
			showProcess = false;
			buttonReady = true;
		}
		GUI.EndGroup();
	}
	
	//LINKED DEFENSE UI BUTTONS
	if(showDefense == true) {
	
	int width = 150;
	int height = 310;
   int w = Screen.width, h = Screen.height;
        int x = ((w - width) / 2);
        int y = ((h - height) / 2);
		GUI.BeginGroup(new Rect(x, y, width, height));
		GUI.Box(new Rect(0,0, width, height), "Linked Rank 1 Defensive");
	
		if(GUI.Button(new Rect(125,10,20,20),"X")) { //QUIT BUTTON
			showDefense = false;
		}
	
		if(GUI.Button(new Rect(10,30,120,30),"Rank 1 Roadblock")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		
		if(GUI.Button(new Rect(10,70,120,30),"Rank 10 Roadblock")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock") as GameObject;
			buildConst = true;
			canBuild = false;
		}	
		
		if(GUI.Button(new Rect(10,110,120,30),"Rank 1 Floating Docks")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button(new Rect(10,150,120,30),"Rank 1 Lighthouse")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button(new Rect(10,190,120,30),"Rank 1 Training Grounds")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button(new Rect(10,230,120,30),"Rank 1 Watchtower")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		if(GUI.Button(new Rect(10,270,120,30),"Back")) {//BACK BUTTON
			showDefense = false;
			buttonReady = true;
		}
		GUI.EndGroup();
	}
	
	//LINKED HAPPINESS UI BUTTONS
	if(showHappy == true) {
	
	int width = 150;
	int height = 150;
   int w = Screen.width, h = Screen.height;
        int x = ((w - width) / 2);
        int y = ((h - height) / 2);
		GUI.BeginGroup(new Rect(x, y, width, height));
		GUI.Box(new Rect(0,0, width, height), "Linked Rank 1 Happiness");
	
		if(GUI.Button(new Rect(125,10,20,20),"X")) { //QUIT BUTTON
			showHappy = false;
		}
	
		if(GUI.Button(new Rect(10,30,120,30),"Rank 1 Chapel")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel") as GameObject;
			buildConst = true;
			canBuild = false;
		}
		
		if(GUI.Button(new Rect(10,70,120,30),"Rank 1 Trading Port")) { //BUILD THIS BUILDING BUTTON
			building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port") as GameObject;
			buildConst = true;
			canBuild = false;
		}	
		if(GUI.Button(new Rect(10,110,120,30),"Back")) {//BACK BUTTON
			showHappy = false;
			buttonReady = true;
		}
		GUI.EndGroup();
	}
	
	
	
	//CONSTRUCTION BAR GUI
	
		if(buildHere == true || buildThere == true) {
		// This is anchored near the screen's right edge. The group is 30 wider and 15 taller than
		// the bar so the box title fits above the texture.
		GUI.BeginGroup(new Rect (Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
	GUI.Box(new Rect (0,0,size.x + 30,size.y + 15), "Constructing Building");
	GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
	// The filled width shrinks as the timer counts down. For example, at myTimer 30 with size.x
	// 150, it is 150 * 30 / 60 = 75 pixels.
	GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * ( this.myTimer / 60), size.y), constBarFull);
	GUI.EndGroup();
	}
	
	}//END GUI LOOP

	/// <summary>
	/// Awake runs when the object loads. rotation2 is already
	/// identity from its initializer.
	/// </summary>
	public void Awake () {
		rotation2.eulerAngles = new Vector3(0,0,0);
	}

}
