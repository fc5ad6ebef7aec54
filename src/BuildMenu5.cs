/*
 * Shows a centered build menu when this object is clicked, lets the player pick a building, then
 * plays a timed construction sequence on the plot before spawning the finished prefab. OnGUI turns
 * button clicks into state: it stores the chosen prefab in building, or the pair tBuilding and
 * bTerrain, and raises buildConst or buildTer with canBuild false. On the next Update those flags
 * close all menus, show the first scaffold at position1 and start a countdown in myTimer that
 * swaps five scaffold stages. When the countdown ends, Update instantiates the result, while OnGUI
 * draws a shrinking progress bar for as long as either build runs.
 */
using System;
using UnityEngine;
[Serializable]
public class BuildMenu5 : MonoBehaviour {
	/// <summary>
	/// buttonReady opens the top menu, and each show flag opens one submenu; OnGUI draws a centered
	/// panel for every one of these flags that is true.
	/// </summary>
	public bool buttonReady;
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess;
	public bool showDefense;
	public bool showHappy;
	/// <summary>
	/// Gate for the menus: while it is false, Update clears buttonReady and every show flag each
	/// frame. Because each build choice sets it false, the open panel shuts on the next Update.
	/// </summary>
	public bool  canBuild= true;
	/// <summary>
	/// buildHere and buildThere mark a countdown in progress for the single-prefab and terrain
	/// builds. buildConst and buildTer are one-frame requests that Update consumes before starting
	/// those countdowns.
	/// </summary>
	public bool buildHere;
	public bool buildConst;
	public bool buildTer;
	public bool buildThere;
	/// <summary>
	/// isBuilt turns true when a build completes; nowBuilding and notBuilding are always set as
	/// opposites, at the start and at the end of a build.
	/// </summary>
	public bool isBuilt;
	public bool nowBuilding;
	public bool notBuilding= true;
	/// <summary>
	/// Five scaffold stages, shown one at a time at position1; each stage is moved to
	/// constPos/constRot when the next one replaces it.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	/// <summary>
	/// Prefab picked in the menu for the single-prefab build; buildNow holds the instance made from
	/// it.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	private GameObject constDef1;
	private GameObject constDef2;
	private GameObject constDef3;
	private GameObject constDef4;
	private GameObject constDef5;
	/// <summary>
	/// Terrain builds spawn two objects: bTerrain and tBuilding are the prefabs, and terrainStill
	/// and terrainBuild receive their instances.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;
	/// <summary>
	/// Progress bar layout: pos.x indents the bar inside its group, pos.y shifts both the group and
	/// the bar, and size is the full bar size.
	/// </summary>
	public Vector2	pos = new Vector2(20, 10);
	public Vector2	size = new Vector2(150, 30);
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	public object dConst1;
	public GameObject baseLot;
	/// <summary>
	/// Construction length in seconds. Stage changes happen at 48, 36, 24, 12 and 1, and OnGUI
	/// divides by the same 60 to size the progress bar.
	/// </summary>
	public float myTimer = 60;
	/// <summary>
	/// Plot where the scaffolds and the finished building appear; Awake replaces rotation1 with a
	/// 90 degree turn about Y.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1= Quaternion.identity;
	/// <summary>
	/// Parking spot for scaffold stages that are not currently shown.
	/// </summary>
	public Vector3 constPos;
	public Quaternion constRot;
	public Quaternion rotation2= Quaternion.identity;
	
	/// <summary>
	/// Unity calls this only when the object has a collider and is clicked; it opens the top menu.
	/// </summary>
	public virtual void  OnMouseDown (){
		buttonReady = true;
	}
	
	/// <summary>
	/// Runs every frame: it closes the menus while building is locked, consumes build requests, and
	/// advances whichever countdown is active.
	/// </summary>
	public virtual void  Update (){
		if (canBuild) {
		} else {
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
		// This block runs before the buildHere block, so the countdown already takes its first
		// step in the same frame as the request.
		if (buildConst) {
			canBuild = false;
			buildConst = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildHere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		if (buildHere) {
			// Keeping the value from before the decrement lets each stage test detect the exact
			// frame in which a threshold is crossed.
			float prevTimer = this.myTimer;
			// The decrement stops at 0, but completion fires at 1, so the last second is never
			// counted down during a build.
			if (this.myTimer > 0)
				this.myTimer -= Time.deltaTime;
			// Each stage change fires once, in the frame whose timer crosses the stage boundary.
			if(prevTimer > 48 && this.myTimer <= 48) {
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			// Example with deltaTime 0.02: prevTimer 36.01 becomes 35.99, so stage 3 replaces
			// stage 2 in this frame. On the next frame prevTimer is 35.99 and the block is
			// skipped. A frame long enough to cross two thresholds runs both blocks in order.
			if(prevTimer > 36 && this.myTimer <= 36) {
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if(prevTimer > 24 && this.myTimer <= 24) {
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if(prevTimer > 12 && this.myTimer <= 12) {
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			// This is the last stage. The final scaffold is removed, the chosen prefab is
			// instantiated at the plot, and the status flags are flipped. Anything in this block
			// runs once, in the frame that crosses 1 second.
			if(prevTimer > 1 && this.myTimer <= 1) {
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				// The finished building takes the plot position and rotation1, and buildNow keeps
				// a reference to it.
				buildNow = (GameObject)Instantiate(building, position1, rotation1);
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			// This test is kept apart from the crossing test so that buildHere drops whenever the
			// timer is at or below 1. That stops the countdown and hides the progress bar.
			if(this.myTimer <= 1) {
				buildHere = false;
			}
		}
		
		// Terrain variant of the request: it uses the same first scaffold and flag changes as
		// buildConst but starts buildThere.
		if (buildTer) {
			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		// Uses the same thresholds, timer and scaffold objects as buildHere, so the two sequences
		// share all their stage state.
		if (buildThere) {
			float prevTimer = this.myTimer;
			if (this.myTimer > 0)
				this.myTimer -= Time.deltaTime;
			if(prevTimer > 48 && this.myTimer <= 48) {
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			if(prevTimer > 36 && this.myTimer <= 36) {
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if(prevTimer > 24 && this.myTimer <= 24) {
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if(prevTimer > 12 && this.myTimer <= 12) {
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			if(prevTimer > 1 && this.myTimer <= 1) {
				// The terrain uses rotation2, which is identity, while the building on it uses
				// rotation1, a 90 degree turn about Y.
				terrainStill = (GameObject)Instantiate(bTerrain, position1, rotation2);
				terrainBuild = (GameObject)Instantiate(tBuilding, position1, rotation1);
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			if(this.myTimer <= 1) {
				buildThere = false;
			}
		}
	}
	
	/// <summary>
	/// Unity may call OnGUI several times per frame, but GUI.Button returns true only while
	/// handling the click event, so each choice acts once per click. Each panel has its own if, so
	/// a flag changed here is drawn on the next call.
	/// </summary>
	public virtual void  OnGUI (){
		if (buttonReady) {
			int width = 150;
			int height = 310;
			int x = Screen.width;
			int y = Screen.height;
			// Integer math centers the panel; on a 1920 by 1080 screen with a 150 by 310 panel,
			// xpos is 885 and ypos is 385.
			var xpos = (x-width)/2;
			var ypos = (y-height)/2;
			
			GUI.BeginGroup(new Rect(xpos, ypos, width, height));
			GUI.Box(new Rect(0,0,width,height), "Build Something!");
			// X only hides this panel, while the submenus' Back buttons also reopen the top menu.
			if (GUI.Button (new Rect (125,10,20,20), "X")){
				buttonReady = false;
			}
			// A choice does not close the menu here; clearing canBuild makes the next Update close
			// it.
			if (GUI.Button (new Rect (10,30,120,30), "Build Exclusive")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Cargo Dock");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,70,120,30), "Build Linked")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
				buildConst = true;
				canBuild = false;
			}
			// Swaps the top menu for a submenu; Back in that submenu reverses the swap.
			if (GUI.Button (new Rect (10,110,120,30), "Linked Housing")) {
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
		
		// Rows sit 40 pixels apart starting at 30, so nine choices plus Back end at 420, and the
		// height of 430 leaves a 10 pixel margin.
		if (showHomes) {
			int width = 150;
			int height = 430;
			int x = Screen.width;
			int y = Screen.height;
			var xpos = (x-width)/2;
			var ypos = (y-height)/2;
			
			GUI.BeginGroup(new Rect(xpos, ypos, width, height));
			GUI.Box(new Rect(0,0,width,height), "Linked Housing");
			if (GUI.Button (new Rect (125,10,20,20), "X")){
				showHomes = false;
			}
			if (GUI.Button (new Rect (10,30,120,30), "Rank 1 Cottage")) {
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
		if (showHarvest) {
			int width = 150;
			int height = 310;
			int x = Screen.width;
			int y = Screen.height;
			var xpos = (x-width)/2;
			var ypos = (y-height)/2;
			
			GUI.BeginGroup(new Rect(xpos, ypos, width, height));
			GUI.Box(new Rect(0,0,width,height), "Linked Rank 1");
			if (GUI.Button (new Rect (125,10,20,20), "X")){
				showHarvest = false;
			}
			if (GUI.Button (new Rect (10,30,120,30), "Rank 1 Farm")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,70,120,30), "R1 Fishing Pier")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,110,120,30), "R1 Hunting Camp")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,150,120,30), "R5 Hunting Camp")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
				buildConst = true;
				canBuild = false;
			}
			// Pasture and quarry take the terrain path: they load two prefabs and raise buildTer
			// instead of buildConst.
			if (GUI.Button (new Rect (10,190,120,30), "Rank 1 Pasture")) {
				tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
				bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
				buildTer = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,230,120,30), "Rank 1 Quarry")) {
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
		// Eleven choices plus Back at 470 end at 500, which gives this panel a height of 510.
		if (showProcess) {
			int width = 150;
			int height = 510;
			int x = Screen.width;
			int y = Screen.height;
			var xpos = (x-width)/2;
			var ypos = (y-height)/2;
			
			GUI.BeginGroup(new Rect(xpos, ypos, width, height));
			GUI.Box(new Rect(0,0,width,height), "Linked Rank 1");
			if (GUI.Button (new Rect (125,10,20,20), "X")){
				showProcess = false;
			}
			if (GUI.Button (new Rect (10,30,120,30), "Rank 1 Bakery")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,70,120,30), "Rank 1 Bank")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,110,120,30), "Rank 1 Brickmaker")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,150,120,30), "Rank 1 Butcher Shop")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,190,120,30), "Rank 1 Grocer")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,230,120,30), "Rank 1 Jewelcutter")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,270,120,30), "Rank 1 Kennel")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,310,120,30), "Rank 1 Stable")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,350,120,30), "Rank 1 Tackhouse")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,390,120,30), "Rank 1 Fishery")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,430,120,30), "Rank 1 Weaponsmith")) {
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
		if (showDefense) {
			int width = 150;
			int height = 310;
			int x = Screen.width;
			int y = Screen.height;
			var xpos = (x-width)/2;
			var ypos = (y-height)/2;
			
			GUI.BeginGroup(new Rect(xpos, ypos, width, height));
			GUI.Box(new Rect(0,0,width,height), "Linked Rank 1 Defensive");
			if (GUI.Button (new Rect (125,10,20,20), "X")){
				showDefense = false;
			}
			if (GUI.Button (new Rect (10,30,120,30), "Rank 1 Roadblock")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,70,120,30), "Rank 10 Roadblock")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,110,120,30), "Rank 1 Floating Docks")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,150,120,30), "Rank 1 Lighthouse")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,190,120,30), "Rank 1 Training Grounds")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,230,120,30), "Rank 1 Watchtower")) {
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
		if (showHappy) {
			int width = 150;
			int height = 150;
			int x = Screen.width;
			int y = Screen.height;
			var xpos = (x-width)/2;
			var ypos = (y-height)/2;
			
			GUI.BeginGroup(new Rect(xpos, ypos, width, height));
			GUI.Box(new Rect(0,0,width,height), "Linked Rank 1 Happiness");
			if (GUI.Button (new Rect (125,10,20,20), "X")){
				showHappy = false;
			}
			if (GUI.Button (new Rect (10,30,120,30), "Rank 1 Chapel")) {
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button (new Rect (10,70,120,30), "Rank 1 Trading Port")) {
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
		// Drawn in the top right for as long as either countdown runs; the full texture is drawn
		// over the empty one.
		if (buildHere || buildThere) {
			GUI.BeginGroup(new Rect (Screen.width - size.x - 15, pos.y+110, size.x+30, size.y+15));
			GUI.Box(new Rect(0,0,size.x+30, size.y+15), "Constructing Building");
			GUI.DrawTexture(new Rect(pos.x, pos.y+10, size.x, size.y), constBarEmpty);
			// The filled width shrinks with the timer: with size.x 150 and myTimer 30, it is 150 ×
			// 30 / 60 = 75 pixels.
			GUI.DrawTexture(new Rect(pos.x, pos.y+10, (size.x * (this.myTimer / 60.0F)), size.y), constBarFull);
			GUI.EndGroup();
		}
	}
	
	/// <summary>
	/// Awake runs before the first Update and OnGUI, so rotation1 is already turned before any
	/// build request uses it.
	/// </summary>
	public virtual void  Awake (){

			// Quaternion is a struct, so setting eulerAngles on the field changes the stored
			// rotation itself.
			rotation1.eulerAngles = new Vector3(0, 90, 0);
			rotation2.eulerAngles = new Vector3(0, 0, 0);

	}
	
		
}
