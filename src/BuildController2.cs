/*
 * Runs a click-opened build menu and a timed construction sequence. Clicking the object opens a
 * centred IMGUI menu whose category buttons lead to submenus. Picking an entry loads a prefab from
 * Resources and raises a one-frame request flag: buildConst for a single prefab, or buildTer for a
 * terrain prefab plus a building. Update consumes that request, counts myTimer down, swaps five
 * construction stage models into place at fixed thresholds, and instantiates the finished prefab
 * when the timer crosses 1. OnGUI and Update share all their state through the public flags, and
 * OnGUI also draws a progress bar from myTimer while a build runs.
 */
using System;
using UnityEngine;

[Serializable]
public class BuildController2 : MonoBehaviour {
	/// <summary>
	/// Opens the main menu in OnGUI. OnMouseDown and every Back button set it. The X button, each
	/// category button and Update (while canBuild is false) clear it.
	/// </summary>
	public bool buttonReady= false;

	/// <summary>
	/// Each flag draws one submenu in OnGUI. A main-menu category button sets one of them and
	/// clears buttonReady, so the main menu gives way to that submenu. Update clears all five while
	/// canBuild is false.
	/// </summary>
	public bool showHomes= false;
	public bool showHarvest= false;
	public bool showProcess= false;
	public bool showDefense= false;
	public bool showHappy= false;

	/// <summary>
	/// Every build button clears this, and Update clears it again when it consumes a request. While
	/// it is false, Update resets buttonReady and the five submenu flags each frame.
	/// </summary>
	public bool canBuild= true;
	/// <summary>
	/// buildConst and buildTer are one-frame requests raised by OnGUI. Update clears each on the
	/// next frame and raises buildHere or buildThere, which stay true until myTimer is 1 or below.
	/// The first pair places one prefab; the second places a terrain prefab plus a building.
	/// </summary>
	public bool buildHere= false;
	public bool buildConst= false;
	public bool buildTer= false;
	public bool buildThere= false;
	/// <summary>
	/// Written only by Update, at the start of a build and at its finish. nowBuilding and
	/// notBuilding are always assigned together with opposite values.
	/// </summary>
	public bool isBuilt= false;
	public bool nowBuilding= false;
	public bool notBuilding= true;

	/// <summary>
	/// Five stage models shown one after another at position1. Update moves each into place and
	/// later moves it to constPos, so all five must be assigned before a build starts, or the
	/// transform access throws.
	/// </summary>
	public UnityEngine.GameObject construction1;
	public UnityEngine.GameObject construction2;
	public UnityEngine.GameObject construction3;
	public UnityEngine.GameObject construction4;
	public UnityEngine.GameObject construction5;

	/// <summary>
	/// Prefab chosen by the menu for a single build. Update clones it at position1 when the timer
	/// crosses 1 and keeps the clone in buildNow.
	/// </summary>
	public UnityEngine.GameObject building;
	public UnityEngine.GameObject buildNow;
	private UnityEngine.GameObject constDef1;
	private UnityEngine.GameObject constDef2;
	private UnityEngine.GameObject constDef3;
	private UnityEngine.GameObject constDef4;
	private UnityEngine.GameObject constDef5;
	/// <summary>
	/// Prefab pair for a terrain build, loaded by the Pasture and Quarry buttons. terrainStill and
	/// terrainBuild receive their clones when that build finishes.
	/// </summary>
	public UnityEngine.GameObject bTerrain;
	public UnityEngine.GameObject tBuilding;
	public UnityEngine.GameObject terrainStill;
	public UnityEngine.GameObject terrainBuild;

	/// <summary>
	/// Used only by the progress bar. pos offsets the bars inside their box and shifts the box
	/// down, while size sets the bar width and height and, with fixed margins added, the box size.
	/// </summary>
	public UnityEngine.Vector2 pos= new UnityEngine.Vector2(20.0f, 10.0f);
	public UnityEngine.Vector2 size= new UnityEngine.Vector2(150.0f, 30.0f);

	/// <summary>
	/// Drawn stacked in the progress bar: the empty texture at full width, with the full texture
	/// over it at a width scaled by myTimer.
	/// </summary>
	public UnityEngine.Texture2D constBarEmpty;
	public UnityEngine.Texture2D constBarFull;

	public object dConst1;
	public UnityEngine.GameObject baseLot;
	/// <summary>
	/// Countdown in seconds for a build. Update stops subtracting once it is 0 or below and ends
	/// the build once it is 1 or below. OnGUI divides it by 60 to size the bar.
	/// </summary>
	public float myTimer= 60.0f;
	/// <summary>
	/// Where each stage model and the finished prefab are placed.
	/// </summary>
	public UnityEngine.Vector3 position1;
	public UnityEngine.Quaternion rotation1= UnityEngine.Quaternion.identity;
	
	/// <summary>
	/// Spot each stage model is moved to once the next stage takes its place, and where
	/// construction5 goes when the build finishes.
	/// </summary>
	public UnityEngine.Vector3 constPos;
	public UnityEngine.Quaternion constRot;
	
	/// <summary>
	/// Used only for the ground clone in a terrain build, so that piece gets no turn while the
	/// building gets rotation1.
	/// </summary>
	public UnityEngine.Quaternion rotation2= UnityEngine.Quaternion.identity;

	/// <summary>
	/// Unity calls this when the mouse is pressed over this object's collider. It only raises the
	/// flag from which OnGUI draws the main menu.
	/// </summary>
	public void OnMouseDown() {
		this.buttonReady= true;
	}

	/// <summary>
	/// Each frame, this first closes the menus if a build was chosen, then turns any request into a
	/// running build, then advances whichever countdown is active. Both countdowns decrement the
	/// same myTimer.
	/// </summary>
	public void Update() {
		// Only the false case does anything. It shuts every menu, which on the frame after a build
		// button is pressed closes the menu still open in OnGUI.
		if(this.canBuild== true) {
		} else {
			this.buttonReady= false;
			this.showHomes= false;
			this.showHarvest= false;
			this.showProcess= false;
			this.showDefense= false;
			this.showHappy= false;
		}

		// Consumes the request so it starts only one build. Because buildHere is raised here and
		// checked just below, the countdown already subtracts this frame's deltaTime on the frame
		// the build begins.
		if(this.buildConst== true) {
			this.canBuild= false;
			this.buildConst= false;
			// The stage 1 model goes to the build spot before counting starts. The finished prefab
			// later appears at the same position1 and rotation1.
			construction1.transform.position= this.position1;
			construction1.transform.rotation= this.rotation1;
			this.buildHere= true;
			this.nowBuilding= true;
			this.notBuilding= false;
		}
		if(this.buildHere== true) {
			float prevTimer= this.myTimer;
			if(this.myTimer > 0) {
				this.myTimer -= UnityEngine.Time.deltaTime;
			}
			// Each stage swap fires on the frame whose step takes the timer from above 48 to 48 or
			// below, so a long frame step cannot pass over it. The same holds for 36, 24, 12 and 1.
			if(prevTimer > 48 && this.myTimer <= 48) {
				// Stage swap: the next model moves to position1 and the one it replaces moves to
				// constPos. From a 60-second start each stage lasts 12 seconds (60 to 48, 48 to
				// 36, and so on), with the last running from 12 to 1.
				construction2.transform.position= this.position1;
				construction2.transform.rotation= this.rotation1;
				construction1.transform.position= this.constPos;
				construction1.transform.rotation= this.constRot;
			}
			if(prevTimer > 36 && this.myTimer <= 36) {
				construction3.transform.position= this.position1;
				construction3.transform.rotation= this.rotation1;
				construction2.transform.position= this.constPos;
				construction2.transform.rotation= this.constRot;
			}
			if(prevTimer > 24 && this.myTimer <= 24) {
				construction4.transform.position= this.position1;
				construction4.transform.rotation= this.rotation1;
				construction3.transform.position= this.constPos;
				construction3.transform.rotation= this.constRot;
			}
			// If one step crosses several thresholds, all of their blocks run in this order in the
			// same frame. With the timer at 12.5 and a 12-second step, the 12 block brings
			// construction5 into place, then the 1 block parks it and spawns the building, so no
			// stage is left standing.
			if(prevTimer > 12 && this.myTimer <= 12) {
				construction5.transform.position= this.position1;
				construction5.transform.rotation= this.rotation1;
				construction4.transform.position= this.constPos;
				construction4.transform.rotation= this.constRot;
			}
			
			// The finished building is instantiated once, on the frame the timer crosses 1.
			if(prevTimer > 1 && this.myTimer <= 1) {
				construction5.transform.position= this.constPos;
				construction5.transform.rotation= this.constRot;

				// The cast turns Instantiate's Object result into a GameObject. The clone is kept
				// in buildNow, replacing whatever that field held.
				this.buildNow= (UnityEngine.GameObject) UnityEngine.Object.Instantiate(this.building, this.position1, this.rotation1);

				this.isBuilt= true;
				this.nowBuilding= false;
				this.notBuilding= true;
			}
			// This check follows the spawn check, so the frame that crosses 1 spawns the
			// building before buildHere is cleared.
			if(this.myTimer <= 1) {
				this.buildHere= false;
			}
		}

		// Mirrors the buildConst case above but leads into the terrain countdown, whose stage
		// swaps match the other countdown step for step.
		if(this.buildTer== true) {
			this.canBuild= false;
			this.buildTer= false;
			construction1.transform.position= this.position1;
			construction1.transform.rotation= this.rotation1;
			this.buildThere= true;
			this.nowBuilding= true;
			this.notBuilding= false;
		}
		if(this.buildThere== true) {
			float prevTimer= this.myTimer;
			if(this.myTimer > 0) {
				this.myTimer -= UnityEngine.Time.deltaTime;
			}
			if(prevTimer > 48 && this.myTimer <= 48) {
				construction2.transform.position= this.position1;
				construction2.transform.rotation= this.rotation1;
				construction1.transform.position= this.constPos;
				construction1.transform.rotation= this.constRot;
			}
			if(prevTimer > 36 && this.myTimer <= 36) {
				construction3.transform.position= this.position1;
				construction3.transform.rotation= this.rotation1;
				construction2.transform.position= this.constPos;
				construction2.transform.rotation= this.constRot;
			}
			if(prevTimer > 24 && this.myTimer <= 24) {
				construction4.transform.position= this.position1;
				construction4.transform.rotation= this.rotation1;
				construction3.transform.position= this.constPos;
				construction3.transform.rotation= this.constRot;
			}
			if(prevTimer > 12 && this.myTimer <= 12) {
				construction5.transform.position= this.position1;
				construction5.transform.rotation= this.rotation1;
				construction4.transform.position= this.constPos;
				construction4.transform.rotation= this.constRot;
			}
			
			if(prevTimer > 1 && this.myTimer <= 1) {
				// A terrain build finishes with two clones at position1: the ground from bTerrain
				// with rotation2, and the building from tBuilding with rotation1. They are kept in
				// terrainStill and terrainBuild.
				this.terrainStill= (UnityEngine.GameObject) UnityEngine.Object.Instantiate(this.bTerrain, this.position1, this.rotation2);
				this.terrainBuild = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(this.tBuilding, this.position1, this.rotation1);

				construction5.transform.position= this.constPos;
				construction5.transform.rotation= this.constRot;

				this.isBuilt= true;
				this.nowBuilding= false;
				this.notBuilding= true;
			}
			if(this.myTimer <= 1) {
				this.buildThere= false;
			}
		}
	}

	/// <summary>
	/// Unity may call this several times per frame, once per GUI event. GUI.Button reports a click
	/// only on the event that carries it, so each flag change below happens once per click. Each
	/// menu block is drawn independently from its own flag.
	/// </summary>
	public void OnGUI(){
		if(this.buttonReady== true) {
			int width= 150;
			int height= 310;
			int screenWidth= UnityEngine.Screen.width;
			int screenHeight= UnityEngine.Screen.height;
			// Centres the box with integer division. On a 1024 by 768 screen, left is (1024 - 150)
			// / 2 = 437 and top is (768 - 310) / 2 = 229.
			int left= (screenWidth - width) / 2;
			int top= (screenHeight - height) / 2;
			
			// Rects inside the group are relative to its corner. The EndGroup at the end of the
			// block must pair with this call, even when a button has just cleared the flag.
			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, width, height));
			UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, width, height), "Build Something!");
			// Closes only the main menu; no build is requested.
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X")) {
			   this.buttonReady= false;
			}
			// Every build button follows this pattern: load the prefab by Resources path into the
			// field that Update clones, raise the request, and clear canBuild so that Update shuts
			// the menus next frame.
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Build Exclusive")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Bazaar");
				this.buildConst= true;
				this.canBuild= false;
			}

			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Build Linked")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Linked Housing")) {
				// Category buttons swap menus by raising the submenu flag and dropping the main
				// menu. The submenu block later in this method runs in the same call, so the
				// submenu can appear at once.
				this.showHomes= true;
				this.buttonReady= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Linked Harvesting")) {
				this.showHarvest= true;
				this.buttonReady= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Linked Processing")) {
				this.showProcess= true;
				this.buttonReady= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "Linked Defense")) {
				this.showDefense= true;
				this.buttonReady= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "Linked Happiness")) {
				this.showHappy= true;
				this.buttonReady= false;
			}
			UnityEngine.GUI.EndGroup();
		}

		// Submenus share one layout: buttons sit every 40 px from y = 30, and the box height is
		// the last row's y plus 40, here 390 + 40 = 430.
		if(this.showHomes== true) {
			int width= 150;
			int height= 430;
			int screenWidth= UnityEngine.Screen.width;
			int screenHeight= UnityEngine.Screen.height;
			int left= (screenWidth - width) / 2;
			int top= (screenHeight - height) / 2;
			
			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, width, height));
			UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, width, height), "Linked Housing");
			// X closes the submenu without returning to the main menu, unlike Back.
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X")) {
				this.showHomes= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Cottage")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Rank 5 Cottage")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Rank 1 House")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Rank 5 House")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Rank 7 House")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "R1 Apartment Bldg")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "R5 Apartment Bldg")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 310, 120, 30), "Rank 1 Tenement")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 350, 120, 30), "Rank 3 Tenement")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
				this.buildConst= true;
				this.canBuild= false;
			}
			// Back reopens the main menu in place of this submenu.
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 390, 120, 30), "Back")) {
				this.showHomes= false;
				this.buttonReady= true;
			}
			UnityEngine.GUI.EndGroup();
		}

		if(this.showHarvest== true) {
			int width= 150;
			int height= 310;
			int screenWidth= UnityEngine.Screen.width;
			int screenHeight= UnityEngine.Screen.height;
			int left= (screenWidth - width) / 2;
			int top= (screenHeight - height) / 2;
			
			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, width, height));
			UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, width, height), "Linked Rank 1");
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X")) {
				this.showHarvest= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Farm")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "R1 Fishing Pier")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "R1 Hunting Camp")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "R5 Hunting Camp")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
				this.buildConst= true;
				this.canBuild= false;
			}
			// Pasture and Quarry are the only entries that take the terrain path. They load two
			// prefabs and raise buildTer instead of buildConst.
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Rank 1 Pasture")) {
				this.tBuilding= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
				this.bTerrain= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");

				this.buildTer= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "Rank 1 Quarry")) {
				this.tBuilding= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
				this.bTerrain= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
				this.buildTer= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "Back")) {
				this.showHarvest= false;
				this.buttonReady= true;
			}
			UnityEngine.GUI.EndGroup();
		}

		if(this.showProcess== true) {
			int width= 150;
			int height= 510;
			int screenWidth= UnityEngine.Screen.width;
			int screenHeight= UnityEngine.Screen.height;
			int left= (screenWidth - width) / 2;
			int top= (screenHeight - height) / 2;
			
			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, width, height));
			UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, width, height), "Linked Rank 1");
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X")) {
				this.showProcess= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Bakery")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Rank 1 Bank")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Rank 1 Brickmaker")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Rank 1 Butcher Shop")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Rank 1 Grocer")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "Rank 1 Jewelcutter")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "Rank 1 Kennel")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 310, 120, 30), "Rank 1 Stable")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 350, 120, 30), "Rank 1 Tackhouse")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 390, 120, 30), "Rank 1 Fishery")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 430, 120, 30), "Rank 1 Weaponsmith")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 470, 120, 30), "Back")) {
				this.showProcess= false;
				this.buttonReady= true;
			}
			UnityEngine.GUI.EndGroup();
		}

		if(this.showDefense== true) {
			int width= 150;
			int height= 310;
			int screenWidth= UnityEngine.Screen.width;
			int screenHeight= UnityEngine.Screen.height;
			int left= (screenWidth - width) / 2;
			int top= (screenHeight - height) / 2;
			
			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, width, height));
			UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, width, height), "Linked Rank 1 Defensive");
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X")) {
				this.showDefense= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Roadblock")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Rank 10 Roadblock")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Rank 1 Floating Docks")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Rank 1 Lighthouse")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Rank 1 Training Grounds")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "Rank 1 Watchtower")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "Back")) {
				this.showDefense= false;
				this.buttonReady= true;
			}
			UnityEngine.GUI.EndGroup();
		}

		if(this.showHappy== true) {
			int width= 150;
			int height= 150;
			int screenWidth= UnityEngine.Screen.width;
			int screenHeight= UnityEngine.Screen.height;
			int left= (screenWidth - width) / 2;
			int top= (screenHeight - height) / 2;
			
			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, width, height));
			UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, width, height), "Linked Rank 1 Happiness");
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X")) {
				this.showHappy= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Chapel")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Rank 1 Trading Port")) {
				this.building= UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
				this.buildConst= true;
				this.canBuild= false;
			}
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Back")) {
				this.showHappy= false;
				this.buttonReady= true;
			}
			UnityEngine.GUI.EndGroup();
		}

		// Shown while either countdown runs.
		if(this.buildHere== true || this.buildThere== true) {
			// The box is anchored to the right edge at x = Screen.width - size.x - 15 and y =
			// pos.y + 110. With the defaults that is 165 px in from the right and 120 px down, and
			// the box measures 180 by 45.
			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(UnityEngine.Screen.width - this.size.x - 15, this.pos.y + 110, this.size.x + 30, this.size.y + 15));
			UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, this.size.x + 30, this.size.y + 15), "Constructing Building");
			
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.pos.x, this.pos.y+ 10, this.size.x, this.size.y), this.constBarEmpty);
			// The width shrinks as the timer runs down, as the share of 60 seconds left: 150 px at
			// 60, 75 px at 30, and 2.5 px at 1, when the build ends.
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.pos.x, this.pos.y+ 10, this.size.x* (this.myTimer/60), this.size.y), this.constBarFull);
			
			UnityEngine.GUI.EndGroup();
		}
	}
	
	/// <summary>
	/// Sets rotation1 to a 90° turn about Y and rotation2 to no rotation when the object loads.
	/// </summary>
	public void Awake(){
		// Awake runs before any Update, so these values are in place for the first build. They
		// replace whatever rotation1 and rotation2 held from the inspector or the field
		// initialisers.
		this.rotation1.eulerAngles = new UnityEngine.Vector3 (0,90,0);
		this.rotation2.eulerAngles = new UnityEngine.Vector3 (0,0,0);
	}
}
