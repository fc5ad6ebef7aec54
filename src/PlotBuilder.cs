/*
 * Lets the player click a plot, pick a building from centered menus, and then watch a 60-second
 * staged construction before the finished prefab appears. OnMouseDown opens the top menu. OnGUI
 * draws every panel whose flag is set, and a choice loads a prefab through Resources.Load and
 * raises buildConst or buildTer. Update picks up that one-shot request, runs the countdown in
 * myTimer and moves five construction models between position1 and constPos as the timer crosses
 * each mark. The construction bar in OnGUI reads the same myTimer, so the bar and the stages stay
 * in step.
 */
using UnityEngine;

[System.Serializable]
public class PlotBuilder : MonoBehaviour {
	
	//bool declarations	
	public bool buttonReady = false;
	/// <summary>
	/// Each of these five flags opens one category submenu. Picking a category hides the top menu,
	/// and the submenu's Back button reopens it.
	/// </summary>
	public bool showHomes = false;
	public bool showHarvest = false;
	public bool showProcess = false;
	public bool showDefense = false;
	public bool showHappy = false;
	/// <summary>
	/// Every build button sets this false. From then on Update closes all menus each frame. No code
	/// in this class sets it back to true.
	/// </summary>
	public bool canBuild = true;
	
	/// <summary>
	/// buildConst and buildTer are one-shot requests from OnGUI that Update clears the first time
	/// it sees them. buildHere and buildThere stay true for the whole countdown of the building
	/// path and the terrain path.
	/// </summary>
	public bool buildHere = false;
	public bool buildConst = false;
	public bool buildTer = false;
	public bool buildThere = false;
	/// <summary>
	/// Status flags written at the start and end of each countdown. They are not read anywhere in
	/// this class.
	/// </summary>
	public bool isBuilt = false;
	public bool nowBuilding = false;
	public bool notBuilding = true;
	
	//GameObject declarations
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	/// <summary>
	/// The prefab picked by the last building button. At the end of the countdown it is
	/// instantiated, and the new instance is stored in buildNow.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	private GameObject constDef1;
	private GameObject constDef2;
	private GameObject constDef3;
	private GameObject constDef4;
	private GameObject constDef5;
	
	/// <summary>
	/// The ground prefab and the structure prefab for a terrain build. They are loaded together by
	/// the Pasture and Quarry buttons.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	
	/// <summary>
	/// These two fields receive the instances created when a terrain build ends. That replaces
	/// whatever they referenced before.
	/// </summary>
	public GameObject terrainStill;
	public GameObject terrainBuild;
	
	//Vector 2, Texture and timer
	public Vector2 pos = new Vector2(20,10);
	public Vector2 size = new Vector2(150,30);
	
	/// <summary>
	/// The empty texture is drawn at full width, and the full texture is drawn over it, scaled by
	/// the time left.
	/// </summary>
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	public object dConst1;
	
	public GameObject baseLot;
	
	/// <summary>
	/// Seconds left in the countdown, starting from 60. Both build paths and the bar share this one
	/// value, and the bar always divides it by 60.
	/// </summary>
	public float myTimer = 60;
	/// <summary>
	/// position1 and rotation1 place the active stage model and the finished building. constPos and
	/// constRot are where each used stage model is parked. rotation2 is used only for the terrain
	/// ground instance.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1 = Quaternion.identity;
	public Vector3 constPos;
	public Quaternion constRot;
	public Quaternion rotation2 = Quaternion.identity;
	
	public void OnMouseDown ()
	{
		// Unity calls this when this object's collider is clicked. It opens the menu even if a
		// build has already started, but Update clears the flag again while canBuild is false.
		buttonReady = true;
	}

	// Update is called once per frame
	public void Update () {
		
		if(canBuild){
		}else{
			// Once a build has been chosen, each frame closes the top menu and every submenu.
			// Flags that OnGUI sets later are undone on the next Update.
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
		
		//building section
		
		////Constructing building
		if(buildConst){
			// Clearing buildConst makes this block run on a single frame only. It puts stage one
			// at the plot and hands over to buildHere for the countdown.
			canBuild = false;
			buildConst = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			
			buildHere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		
		if(buildHere){
			// prevTimer keeps the value from before this frame's step, so each mark is tested on
			// both sides of the step. For example, going from 48.01 to 47.99 with deltaTime 0.02
			// passes the 48 test exactly once.
			float prevTimer = myTimer;
			// The guard stops the countdown once myTimer is zero or less. A single long frame can
			// still take it below zero.
			if(myTimer > 0){
				myTimer = myTimer - Time.deltaTime;
			}
		
			// Each stage fires once, on the frame myTimer crosses its mark, at any frame rate.
			if(prevTimer > 48 && myTimer <= 48){
				// Each stage block puts the next model at the plot and parks the previous model at
				// constPos.
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			// If one long frame crosses two marks, both blocks run in order in that frame. For
			// example, going from 49 to 35 shows stage two and then stage three, and construction2
			// ends up parked.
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
			// Placement fires once, on the frame myTimer crosses 1. Lowering this mark changes
			// when the finished building appears, since the bar reaches zero a second later.
			if(prevTimer > 1 && myTimer <= 1){
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;	
				// The prefab comes from whichever building button was pressed last. It is placed
				// at the plot with the stage rotation.
				buildNow = Instantiate(building, position1, rotation1) as GameObject;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			// The phase ends at 1 instead of 0, so the countdown stops with about a second left.
			// myTimer is not reset here or anywhere else in this class.
			if(myTimer <= 1){
				buildHere = false;
			}
		}
		
		////Constructing terrain
		if(buildTer){
			// Starts the same way as the building path, but hands over to buildThere. From here
			// the stage timing is identical.
			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		
		if(buildThere){
			// The same before-and-after comparison as the building path. Every mark fires once
			// even when frame times vary.
			float prevTimer = myTimer;
			if(myTimer > 0){
				myTimer = myTimer - Time.deltaTime;
			}
		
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
				// A terrain build creates two instances at position1: the ground with rotation2
				// and the structure with rotation1. buildNow is left untouched on this path.
				terrainStill = Instantiate(bTerrain, position1, rotation2) as GameObject;
				terrainBuild = Instantiate(tBuilding, position1, rotation1) as GameObject;
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;	
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			// Like the building path, this phase ends at 1 second. That also hides the
			// construction bar.
			if(myTimer <= 1){
				buildThere = false;
			}
		}
	}
	
	/// <summary>
	/// Unity's immediate-mode GUI can call this several times per frame, once for each GUI event.
	/// Each panel is tested on its own flag, so more than one panel can be drawn in the same call.
	/// </summary>
	public void OnGUI(){
		
		//building spawning area GUI
		if(buttonReady){
			// The panel is centered with integer division. For example, on a 1920x1080 screen a
			// 150x310 panel starts at x 885 and y 385.
			int guiWidth = 150;
    		int guiHeight = 310;
             
    		int screenWidth = Screen.width;
    		int screenHeight = Screen.height;
              
        	int guiXpos = (screenWidth - guiWidth)/2;
        	int guiYpos = (screenHeight - guiHeight)/2;
        	
        	GUI.BeginGroup(new Rect(guiXpos, guiYpos, guiWidth, guiHeight));
     		GUI.Box(new Rect(0,0,guiWidth,guiHeight), "Build Something!");
			
			// The X button only hides this panel. It does not start a build.
			if (GUI.Button (new Rect (125,10,20,20), "X")){
    			buttonReady = false;
    		} 
     		// These two buttons skip the submenus and start a building-path build straight away.
     		// Update begins the countdown on its next run.
     		if (GUI.Button (new Rect (10,30,120,30), "Build Exclusive")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Tavern");
				buildConst = true;
				// Setting canBuild false here makes the next Update close this menu.
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,70,120,30), "Build Linked")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,110,120,30), "Linked Housing")) {
				// The category buttons swap which flag is set, so the top menu is replaced by the
				// submenu. Back reverses this.
				showHomes = true;
				buttonReady = false;
			}
     		if (GUI.Button (new Rect (10,150,120,30), "Linked Harvesting")) {
				showHarvest = true;
				buttonReady = false;
			}
     		if (GUI.Button (new Rect (10,190,120,30), "Linked Processing")) {
				showProcess = true;
				buttonReady = false;
			}
     		if (GUI.Button (new Rect (10,230,120,30), "Linked Defense")) {
				showDefense = true;
				buttonReady = false;
			}
     		if (GUI.Button (new Rect (10,270,120,30), "Linked Happiness")) {
				showHappy = true;
				buttonReady = false;
			}
			
			GUI.EndGroup();
		}
		
		
		// Show linked homes
		if(showHomes){
			int guiWidth = 150;
    		// The panel height fits nine entries plus Back, 40 pixels apart starting at y 30. Back
    		// ends at 420, inside the 430 height.
    		int guiHeight = 430;
             
    		int screenWidth = Screen.width;
    		int screenHeight = Screen.height;
              
        	int guiXpos = (screenWidth - guiWidth)/2;
        	int guiYpos = (screenHeight - guiHeight)/2;
        	
        	GUI.BeginGroup(new Rect(guiXpos, guiYpos, guiWidth, guiHeight));
     		GUI.Box(new Rect(0,0,guiWidth,guiHeight), "Linked Housing");
			
			if (GUI.Button (new Rect (125,10,20,20), "X")){
    			showHomes = false;
    		} 
     		// Each housing entry loads its own prefab into building and raises buildConst, so all
     		// of them take the same staged building path.
     		if (GUI.Button (new Rect (10,30,120,30), "Rank 1 Cottage")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,70,120,30), "Rank 5 Cottage")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,110,120,30), "Rank 1 House")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,150,120,30), "Rank 5 House")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,190,120,30), "Rank 7 House")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,230,120,30), "R1 Apartment Bldg")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,270,120,30), "R5 Apartment Bldg")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,310,120,30), "Rank 1 Tenement")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,350,120,30), "Rank 3 Tenement")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,390,120,30), "Back")) {
				showHomes = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		
		// Show linked harvesting
		if(showHarvest){
			int guiWidth = 150;
    		int guiHeight = 310;
             
    		int screenWidth = Screen.width;
    		int screenHeight = Screen.height;
              
        	int guiXpos = (screenWidth - guiWidth)/2;
        	int guiYpos = (screenHeight - guiHeight)/2;
        	
        	GUI.BeginGroup(new Rect(guiXpos, guiYpos, guiWidth, guiHeight));
     		GUI.Box(new Rect(0,0,guiWidth,guiHeight), "Linked Rank 1");
			
			if (GUI.Button (new Rect (125,10,20,20), "X")){
    			showHarvest = false;
    		} 
     		if (GUI.Button (new Rect (10,30,120,30), "Rank 1 Farm")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,70,120,30), "R1 Fishing Pier")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,110,120,30), "R1 Hunting Camp")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,150,120,30), "R5 Hunting Camp")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,190,120,30), "Rank 1 Pasture")){
				// Pasture and Quarry are terrain builds. They load both tBuilding and bTerrain and
				// raise buildTer, so Update takes the buildThere path instead of buildHere.
				tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
				bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
				buildTer = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,230,120,30), "Rank 1 Quarry")){
				tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
				bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
				buildTer = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,270,120,30), "Back")) {
				showHarvest = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		
		
		// Show linked Processing
		if(showProcess){
			int guiWidth = 150;
    		// The height fits eleven entries plus Back. Back spans 470 to 500 inside the 510-pixel
    		// panel.
    		int guiHeight = 510;
             
    		int screenWidth = Screen.width;
    		int screenHeight = Screen.height;
              
        	int guiXpos = (screenWidth - guiWidth)/2;
        	int guiYpos = (screenHeight - guiHeight)/2;
        	
        	GUI.BeginGroup(new Rect(guiXpos, guiYpos, guiWidth, guiHeight));
     		GUI.Box(new Rect(0,0,guiWidth,guiHeight), "Linked Rank 1");
			
			if (GUI.Button (new Rect (125,10,20,20), "X")){
    			showProcess = false;
    		} 
     		// Every processing entry loads a single prefab into building and starts the building
     		// path. None of them uses terrain.
     		if (GUI.Button (new Rect (10,30,120,30), "Rank 1 Bakery")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,70,120,30), "Rank 1 Bank")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,110,120,30), "Rank 1 Brickmaker")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,150,120,30), "Rank 1 Butcher Shop")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,190,120,30), "Rank 1 Grocer")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,230,120,30), "Rank 1 Jewelcutter")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,270,120,30), "Rank 1 Kennel")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,310,120,30), "Rank 1 Stable")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,350,120,30), "Rank 1 Tackhouse")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,390,120,30), "Rank 1 Fishery")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,430,120,30), "Rank 1 Weaponsmith")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,470,120,30), "Back")) {
				showProcess = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		
		// Show linked Defense
		if(showDefense){
			// The height fits six entries plus Back. Back spans 270 to 300 inside the 310-pixel
			// panel.
			int guiWidth = 150;
    		int guiHeight = 310;
             
    		int screenWidth = Screen.width;
    		int screenHeight = Screen.height;
              
        	int guiXpos = (screenWidth - guiWidth)/2;
        	int guiYpos = (screenHeight - guiHeight)/2;
        	
        	GUI.BeginGroup(new Rect(guiXpos, guiYpos, guiWidth, guiHeight));
     		GUI.Box(new Rect(0,0,guiWidth,guiHeight), "Linked Rank 1 Defensive");
			
			if (GUI.Button (new Rect (125,10,20,20), "X")){
    			showDefense = false;
    		} 
     		// The defense entries work like the housing ones: one prefab and buildConst.
     		if (GUI.Button (new Rect (10,30,120,30), "Rank 1 Roadblock")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,70,120,30), "Rank 10 Roadblock")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,110,120,30), "Rank 1 Floating Docks")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,150,120,30), "Rank 1 Lighthouse")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,190,120,30), "Rank 1 Training Grounds")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,230,120,30), "Rank 1 Watchtower")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,270,120,30), "Back")) {
				showDefense = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		
		
		// Show linked Happiness
		if(showHappy){
			int guiWidth = 150;
    		// The height fits two entries plus Back. Back spans 110 to 140 inside the 150-pixel
    		// panel.
    		int guiHeight = 150;
             
    		int screenWidth = Screen.width;
    		int screenHeight = Screen.height;
              
        	int guiXpos = (screenWidth - guiWidth)/2;
        	int guiYpos = (screenHeight - guiHeight)/2;
        	
        	GUI.BeginGroup(new Rect(guiXpos, guiYpos, guiWidth, guiHeight));
     		GUI.Box(new Rect(0,0,guiWidth,guiHeight), "Linked Rank 1 Happiness");
			
			if (GUI.Button (new Rect (125,10,20,20), "X")){
    			showHappy = false;
    		} 
     		// Both happiness entries start the building path with a single prefab.
     		if (GUI.Button (new Rect (10,30,120,30), "Rank 1 Chapel")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,70,120,30), "Rank 1 Trading Port")){
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
				buildConst = true;
				canBuild = false;
			}
     		if (GUI.Button (new Rect (10,110,120,30), "Back")) {
				showHappy = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		
		//construction bars
		if(buildHere || buildThere){
			// The group's left edge is set from the right side of the screen, so the bar stays
			// anchored there when the window size changes.
			GUI.BeginGroup(new Rect (Screen.width - size.x-15,pos.y+110,size.x+30,size.y+15));
    		GUI.Box(new Rect(0,0,size.x+30,size.y+15), "Constructing Building");
    		GUI.DrawTexture(new Rect(pos.x,pos.y+10,size.x,size.y), constBarEmpty);
			// The fill width shrinks as time runs out. With size.x 150 it is 150 pixels at 60, 75
			// at 30, and 2.5 at 1, when the bar is hidden.
			GUI.DrawTexture(new Rect(pos.x,pos.y+10,size.x*(myTimer/60),size.y), constBarFull);
			GUI.EndGroup();
		}	
	}
	
	/// <summary>
	/// Awake sets rotation1 and rotation2 when the object loads, replacing any inspector values.
	/// </summary>
	public void Awake () {
        // Writing eulerAngles turns rotation1 270 degrees about the vertical axis for the stage
        // models and the finished building. rotation2 is left with no rotation for terrain ground.
        // Awake runs before any Update or OnGUI, so every placement uses these values.
        rotation1.eulerAngles = new Vector3(0, 270, 0);
		rotation2.eulerAngles = new Vector3(0, 0, 0);
	}
}
