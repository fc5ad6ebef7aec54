/*
 * Runs a click-to-build flow for one lot. Clicking the object opens a centred IMGUI menu. Picking
 * an entry loads a prefab from Resources and raises a one-shot request flag. Update turns that
 * flag into a 60-second countdown that moves five scaffold objects through the site before
 * instantiating the finished prefab. There are two paths, and they share the same timer and
 * stages: buildConst/buildHere places one building prefab, while buildTer/buildThere places a
 * terrain prefab plus a building prefab. OnGUI and Update talk only through the public bool
 * fields, and Awake sets the rotations both paths use.
 */
using UnityEngine;


[System.Serializable]
public class ConstructionManager : MonoBehaviour{
	/// <summary>
	/// Shows the top-level menu in OnGUI. It is set by a click on this object and cleared by the X
	/// button, by opening a submenu, or by Update while canBuild is false.
	/// </summary>
	public bool buttonReady = false;
	/// <summary>
	/// Each of these five flags opens one submenu in OnGUI. A submenu's Back button clears its flag
	/// and sets buttonReady again.
	/// </summary>
	public bool showHomes = false;
	public bool showHarvest = false;
	public bool showProcess = false;
	public bool showDefense = false;
	public bool showHappy = false;
	/// <summary>
	/// Cleared by every build pick in OnGUI and by both setup blocks in Update. While it is false,
	/// Update clears every menu flag each frame.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// Countdown flag for the single-prefab path. It stays true from setup until myTimer is at or
	/// below 1.
	/// </summary>
	public bool buildHere = false;
	/// <summary>
	/// One-shot request from OnGUI for the single-prefab path. Update resets it on the frame it
	/// reads it, so the setup runs once per request.
	/// </summary>
	public bool buildConst = false;
	/// <summary>
	/// One-shot request for the terrain path. OnGUI loads both tBuilding and bTerrain before
	/// setting it.
	/// </summary>
	public bool buildTer = false;
	/// <summary>
	/// Countdown flag for the terrain path, with the same lifetime rule as buildHere.
	/// </summary>
	public bool buildThere = false;
	/// <summary>
	/// Set at the 1-second stage. Every write in this class keeps nowBuilding and notBuilding
	/// opposite to each other.
	/// </summary>
	public bool isBuilt = false;
	public bool nowBuilding = false;
	public bool notBuilding = true;
	
	/// <summary>
	/// Scene objects that are moved, not created. Each one is shown at position1 for its stage and
	/// moved to constPos when the next one replaces it.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	/// <summary>
	/// Prefab from the last single-prefab pick. buildNow receives the copy made from it at the
	/// final stage.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	GameObject constDef1;
	GameObject constDef2;
	GameObject constDef3;
	GameObject constDef4;
	GameObject constDef5;
	
	/// <summary>
	/// Prefabs for the terrain path. At the final stage, terrainStill and terrainBuild are
	/// overwritten with the copies made from them.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;
	
	/// <summary>
	/// Progress bar geometry for OnGUI. pos.x is the bar's left offset inside its group, and pos.y
	/// shifts both the group and the bar.
	/// </summary>
	public Vector2 pos = new Vector2(20,10);
	public Vector2 size = new Vector2(150,30);
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	public object dConst1;
	public GameObject baseLot;
	/// <summary>
	/// Seconds remaining in the countdown. The stage checks and the bar width in OnGUI both read
	/// it.
	/// </summary>
	public float myTimer = 60;
	/// <summary>
	/// Build site where scaffolds and finished prefabs are placed. Awake overwrites rotation1.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1 = Quaternion.identity;
	/// <summary>
	/// Where each scaffold is parked once its stage is over.
	/// </summary>
	public Vector3 constPos;
	public Quaternion constRot;
	/// <summary>
	/// Used only for the terrain prefab on the terrain path. Awake sets it to identity.
	/// </summary>
	public Quaternion rotation2 = Quaternion.identity;
	
	/// <summary>
	/// Unity calls this when this object's collider is clicked. It only raises the menu flag, and
	/// Update clears that flag again on the next frame if canBuild is false.
	/// </summary>
	public void  OnMouseDown (){
		buttonReady = true;
	}
	public void  Update (){
		// The true branch is empty, so menus are left alone. Once a build is picked, every menu
		// flag is cleared each frame, and that is how picking a building closes the submenu it
		// came from.
		if (canBuild == true){
		} else {
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
		
		// This block runs before the countdown block in the same Update, so the first tick of the
		// timer happens on the frame the request is read.
		if (buildConst == true){
			canBuild = false;
			buildConst = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildHere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		// Stages are keyed to the remaining time: 48, 36, 24 and 12 seconds swap scaffolds, and 1
		// second finishes. Each step fires once, on the frame the timer crosses its mark.
		if (buildHere == true){
			// prevTimer holds the value before this frame's tick, so each mark fires only on the
			// crossing frame. Example: 48.01 minus a 0.02 s frame gives 47.99, which crosses 48,
			// so construction2 goes up and construction1 is parked. The checks are independent, so
			// one long frame can cross several marks: 49 minus 14 gives 35, the 48 and 36 stages
			// both run in order, and construction3 ends up on the site.
			float prevTimer = this.myTimer;
			// The decrement stops once the timer is at or below zero. The last tick can still take
			// it slightly below zero.
			if(this.myTimer >0)
				this.myTimer -= Time.deltaTime;
			if(prevTimer>48 && this.myTimer<=48){
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			if(prevTimer>36 && this.myTimer<=36){
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if(prevTimer>24 && this.myTimer<=24){
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if(prevTimer>12 && this.myTimer<=12){
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			if(prevTimer>1 && this.myTimer<=1){
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				// Copies the prefab picked in OnGUI at the site. If Resources.Load found nothing
				// at that path, building is null and Instantiate throws here.
				buildNow = (GameObject)Instantiate(building, position1, rotation1);
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			// Once the timer is at or below 1 second, the build mode switches off.
			if(this.myTimer<=1){
				buildHere = false;
			}
		}
		
		// Terrain path setup, the same as the single-prefab setup: construction1 is shown at the
		// site and the countdown starts this frame.
		if (buildTer == true){
			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		// Uses the same marks and scaffold swaps as the buildHere block and the same myTimer. Only
		// the final stage differs.
		if (buildThere == true){
			float prevTimer = this.myTimer;
			if(this.myTimer >0)
				this.myTimer -= Time.deltaTime;
			if(prevTimer>48 && this.myTimer<=48){
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			if(prevTimer>36 && this.myTimer<=36){
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if(prevTimer>24 && this.myTimer<=24){
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if(prevTimer>12 && this.myTimer<=12){
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			if(prevTimer>1 && this.myTimer<=1){
				// The terrain piece uses rotation2 (identity after Awake) and the building on it
				// uses rotation1 (yaw 270), so the two are oriented separately.
				terrainStill = (GameObject)Instantiate(bTerrain, position1, rotation2);
				terrainBuild = (GameObject)Instantiate(tBuilding, position1, rotation1);
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			if(this.myTimer<=1){
				buildThere = false;
			}
		}
		// Repeats the per-path checks for both flags at once, so neither countdown stays active
		// once the timer is at or below 1.
		if(this.myTimer<=1){
			buildHere = false;
			buildThere = false;
		}
	}
	
	/// <summary>
	/// Unity can call OnGUI several times per frame, once per GUI event. GUI.Button returns true
	/// only for the event that completes a click, so each pick sets its flags once. The menus are
	/// drawn in order, then the progress bar.
	/// </summary>
	public void  OnGUI (){
	//Build
		if (buttonReady == true){
			// Centring uses integer division. On a 1920x1080 screen this 150x310 menu lands at x =
			// 885, y = 385.
			var w = 150;
			var h = 310;
			
			var ww = Screen.width;
			var wh = Screen.height;
			
			var x = (ww - w)/2;
			var y = (wh - h)/2;
			
			// Rects inside the group are relative to its top-left corner. Buttons sit 40 pixels
			// apart from y = 30, so a menu with n buttons needs height 40n + 30, and 7 buttons
			// give 310.
			GUI.BeginGroup(new Rect(x,y,w,h));
				GUI.Box(new Rect(0,0,w,h),"Build Something!");
				// The 20-pixel close button at x = 125 ends 5 pixels inside the 150-wide box.
				if (GUI.Button(new Rect(125,10,20,20),"X"))
					buttonReady = false;
				
				// Picking a building loads the prefab and raises buildConst. Clearing canBuild
				// here makes Update close all menus on the next frame.
				if (GUI.Button(new Rect(10,30,120,30),"Build Exclusive")){
					building = Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Pub") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,70,120,30),"Build Linked")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				// Submenu buttons swap buttonReady for one show flag, so only the chosen submenu
				// is drawn after this.
				if (GUI.Button(new Rect(10,110,120,30),"Linked Housing")){
					showHomes = true;
					buttonReady = false;
				}
				if (GUI.Button(new Rect(10,150,120,30),"Linked Harvesting")){
					showHarvest = true;
					buttonReady = false;
				}
				if (GUI.Button(new Rect(10,190,120,30),"Linked Processing")){
					showProcess = true;
					buttonReady = false;
				}
				if (GUI.Button(new Rect(10,230,120,30),"Linked Defense")){
					showDefense = true;
					buttonReady = false;
				}
				if (GUI.Button(new Rect(10,270,120,30),"Linked Happiness")){
					showHappy = true;
					buttonReady = false;
				}
			GUI.EndGroup();
		}
		
	//Homes====================
		if (showHomes == true){
			// Ten buttons, nine buildings and Back, give 40 × 10 + 30 = 430.
			var wHomes = 150;
			var hHomes = 430;
			
			var wwHomes = Screen.width;
			var whHomes = Screen.height;
			
			var xHomes = (wwHomes - wHomes)/2;
			var yHomes = (whHomes - hHomes)/2;
			
			GUI.BeginGroup(new Rect(xHomes,yHomes,wHomes,hHomes));
				GUI.Box(new Rect(0,0,wHomes,hHomes),"Linked Housing");
				if (GUI.Button(new Rect(125,10,20,20),"X"))
					showHomes = false;
				
				if (GUI.Button(new Rect(10,30,120,30),"Rank 1 Cottage")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,70,120,30),"Rank 5 Cottage")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,110,120,30),"Rank 1 House")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,150,120,30),"Rank 5 House")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,190,120,30),"Rank 7 House")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,230,120,30),"R1 Apartment Bldg")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,270,120,30),"R5 Apartment Bldg")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,310,120,30),"Rank 1 Tenement")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,350,120,30),"Rank 3 Tenement")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				// Back hides this submenu and shows the top-level menu again.
				if (GUI.Button(new Rect(10,390,120,30),"Back")){
					showHomes = false;
					buttonReady = true;
				}
			GUI.EndGroup();
		}
		
	//Harvest====================
		if (showHarvest == true){
			// Seven buttons give 310, the same size as the top-level menu.
			var wHarvest = 150;
			var hHarvest = 310;
			
			var wwHarvest = Screen.width;
			var whHarvest = Screen.height;
			
			var xHarvest = (wwHarvest - wHarvest)/2;
			var yHarvest = (whHarvest - hHarvest)/2;
			
			GUI.BeginGroup(new Rect(xHarvest,yHarvest,wHarvest,hHarvest));
				GUI.Box(new Rect(0,0,wHarvest,hHarvest),"Linked Rank 1");
				if (GUI.Button(new Rect(125,10,20,20),"X"))
					showHarvest = false;
				
				if (GUI.Button(new Rect(10,30,120,30),"Rank 1 Farm")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,70,120,30),"R1 Fishing Pier")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,110,120,30),"R1 Hunting Camp")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,150,120,30),"R5 Hunting Camp")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				// Pasture and Quarry take the terrain path. Both prefabs must be loaded before
				// buildTer is set, because Update instantiates both at the final stage.
				if (GUI.Button(new Rect(10,190,120,30),"Rank 1 Pasture")){
					tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture") as GameObject;
					bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass") as GameObject;
					buildTer = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,230,120,30),"Rank 1 Quarry")){
					tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry") as GameObject;
					bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain") as GameObject;
					buildTer = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,270,120,30),"Back")){
					showHarvest = false;
					buttonReady = true;
				}
			GUI.EndGroup();
		}
		
	//Process====================
		if (showProcess == true){
			// Twelve buttons, eleven buildings and Back, give 40 × 12 + 30 = 510.
			var wProcess = 150;
			var hProcess = 510;
			
			var wwProcess = Screen.width;
			var whProcess = Screen.height;
			
			var xProcess = (wwProcess - wProcess)/2;
			var yProcess = (whProcess - hProcess)/2;
			
			GUI.BeginGroup(new Rect(xProcess,yProcess,wProcess,hProcess));
				GUI.Box(new Rect(0,0,wProcess,hProcess),"Linked Rank 1");
				if (GUI.Button(new Rect(125,10,20,20),"X"))
					showProcess = false;
				
				if (GUI.Button(new Rect(10,30,120,30),"Rank 1 Bakery")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,70,120,30),"Rank 1 Bank")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,110,120,30),"Rank 1 Brickmaker")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,150,120,30),"Rank 1 Butcher Shop")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,190,120,30),"Rank 1 Grocer")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,230,120,30),"Rank 1 Jewelcutter")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,270,120,30),"Rank 1 Kennel")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,310,120,30),"Rank 1 Stable")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,350,120,30),"Rank 1 Tackhouse")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,390,120,30),"Rank 1 Fishery")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,430,120,30),"Rank 1 Weaponsmith")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,470,120,30),"Back")){
					showProcess = false;
					buttonReady = true;
				}
			GUI.EndGroup();
		}
		
	//Defense====================
		if (showDefense == true){
			// Seven buttons give 310.
			var wDefense = 150;
			var hDefense = 310;
			
			var wwDefense = Screen.width;
			var whDefense = Screen.height;
			
			var xDefense = (wwDefense - wDefense)/2;
			var yDefense = (whDefense - hDefense)/2;
			
			GUI.BeginGroup(new Rect(xDefense,yDefense,wDefense,hDefense));
				GUI.Box(new Rect(0,0,wDefense,hDefense),"Linked Rank 1 Defensive");
				if (GUI.Button(new Rect(125,10,20,20),"X"))
					showDefense = false;
				
				if (GUI.Button(new Rect(10,30,120,30),"Rank 1 Roadblock")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,70,120,30),"Rank 10 Roadblock")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,110,120,30),"Rank 1 Floating Docks")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,150,120,30),"Rank 1 Lighthouse")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,190,120,30),"Rank 1 Training Grounds")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,230,120,30),"Rank 1 Watchtower")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,270,120,30),"Back")){
					showDefense = false;
					buttonReady = true;
				}
			GUI.EndGroup();
		}
		
	//Happiness====================
		if (showHappy == true){
			// Three buttons, two buildings and Back, give 40 × 3 + 30 = 150.
			var wHappy = 150;
			var hHappy = 150;
			
			var wwHappy = Screen.width;
			var whHappy = Screen.height;
			
			var xHappy = (wwHappy - wHappy)/2;
			var yHappy = (whHappy - hHappy)/2;
			
			GUI.BeginGroup(new Rect(xHappy,yHappy,wHappy,hHappy));
				GUI.Box(new Rect(0,0,wHappy,hHappy),"Linked Rank 1 Happiness");
				if (GUI.Button(new Rect(125,10,20,20),"X"))
					showHappy = false;
				
				if (GUI.Button(new Rect(10,30,120,30),"Rank 1 Chapel")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,70,120,30),"Rank 1 Trading Port")){
					building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port") as GameObject;
					buildConst = true;
					canBuild = false;
				}
				if (GUI.Button(new Rect(10,110,120,30),"Back")){
					showHappy = false;
					buttonReady = true;
				}
			GUI.EndGroup();
		}
		
		// The bar is drawn only while a countdown flag is set, so it disappears on the frame the
		// timer reaches 1.
		if(this.buildHere == true || buildThere == true){
		//construction timer
			GUI.BeginGroup (new Rect (Screen.width - this.size.x - 15, this.pos.y + 110, this.size.x + 30, this.size.y + 15));
				GUI.Box(new Rect(0,0,size.x + 30,size.y + 15), "Constructing Building");
				// The empty texture is drawn first as the full-width background. The full texture
				// is drawn over it.
				GUI.DrawTexture(new Rect(this.pos.x, this.pos.y +10 , this.size.x, this.size.y), this.constBarEmpty);
				// The full texture's width follows the remaining time: 150 px at 60 s, 75 px at 30
				// s and 2.5 px at 1 s, so it shrinks as construction proceeds.
				GUI.DrawTexture(new Rect(this.pos.x, this.pos.y + 10, this.size.x * (this.myTimer/60), this.size.y), this.constBarFull);
			GUI.EndGroup ();
		}
	}
	
	/// <summary>
	/// Awake runs before Update or OnGUI, so these values replace any inspector values for
	/// rotation1 and rotation2. Quaternion is a struct, and setting eulerAngles on the field
	/// changes the stored rotation itself.
	/// </summary>
	public void  Awake (){
		rotation1.eulerAngles = new Vector3(0, 270, 0);
		rotation2.eulerAngles = new Vector3(0, 0, 0);
	}
}
