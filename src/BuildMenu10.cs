/*
 * Runs a one-shot build flow. A mouse click on this object opens a centered immediate-mode menu,
 * the player picks a building, and a construction frame stands at a fixed spot until a timer runs
 * out and the chosen prefab replaces it. OnGUI only records the choice: it stores the loaded
 * prefab in building, raises buildConst and clears canBuild. Update then acts on those flags in a
 * later frame. The panels share state through the show flags and buttonReady, and Awake sets the
 * rotation used for both the frame and the finished building.
 */
using System;
[System.Serializable]
public class BuildMenu10 : UnityEngine.MonoBehaviour {
	/// <summary>
	/// True while the top-level panel is drawn. A click on this object's collider sets it, and a
	/// category button, the close button or a build choice clears it.
	/// </summary>
	public bool buttonReady;
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess;
	public bool showDefense;
	public bool showHappy;
	/// <summary>
	/// Starts true and any build button clears it. After that, Update forces every panel flag off
	/// on each frame, so the panels stay closed.
	/// </summary>
	public bool canBuild=true;
	/// <summary>
	/// Raised once the construction frame exists. While it is true, Update drains myTimer and at
	/// the end swaps the frame for building.
	/// </summary>
	public bool buildHere;
	/// <summary>
	/// One-frame request from OnGUI. Update clears it before acting, so each request spawns the
	/// frame only once.
	/// </summary>
	public bool buildConst;
	public bool buildTer;
	public bool buildThere;
	public UnityEngine.GameObject construction;
	/// <summary>
	/// Prefab picked in OnGUI, which Update instantiates when the timer ends. Resources.Load
	/// returns null for a path with no matching asset, and Instantiate throws on a null original,
	/// so a bad path only surfaces when construction finishes.
	/// </summary>
	public UnityEngine.GameObject building;
	public UnityEngine.GameObject buildNow;
	/// <summary>
	/// Instance of the construction frame, kept so that Update destroys exactly this object when
	/// the building is placed.
	/// </summary>
	public UnityEngine.GameObject constDef;
	public UnityEngine.GameObject bTerrain;
	public UnityEngine.GameObject tBuilding;
	public UnityEngine.GameObject terrainStill;
	public UnityEngine.GameObject terrainBuild;
	public UnityEngine.GameObject baseLot;
	/// <summary>
	/// Construction time in seconds, drained by Time.deltaTime. With the default of 5 at a steady
	/// 60 frames per second, the frame stands for about 300 frames.
	/// </summary>
	public float myTimer=5;
	/// <summary>
	/// Spawn point for both the frame and the building. This class never assigns it, so it keeps
	/// its serialized value, Vector3.zero by default.
	/// </summary>
	public UnityEngine.Vector3 position1;
	/// <summary>
	/// Awake overwrites this, so any Inspector value is replaced before the first frame.
	/// </summary>
	public UnityEngine.Quaternion rotation1=UnityEngine.Quaternion.identity;
	public UnityEngine.Quaternion rotation2=UnityEngine.Quaternion.identity;
	/// <summary>
	/// Unity calls this when the mouse is pressed over this object's collider. It only raises the
	/// flag that OnGUI reads to draw the top-level panel.
	/// </summary>
	public virtual void  OnMouseDown (){
		buttonReady = true;
	}
	/// <summary>
	/// Turns the flags set in OnGUI into scene changes. Unity calls OnGUI after Update within a
	/// frame, so a menu choice takes effect on the next frame.
	/// </summary>
	public virtual void  Update (){
		// Once building is locked, every panel flag is cleared on each frame. This is how a build
		// choice closes whichever panel it was made in.
		if ((canBuild == true)) {
		} else {
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
		if ((buildConst == true)) {
			buildConst = false;
			// The path is relative to a Resources folder, and the prefab is loaded again on each
			// request.
			construction = (UnityEngine.Resources.Load(("Prefabs/Construction Frame"),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
			// Uses the same position and rotation that the finished building will get, so the
			// later swap happens in place.
			constDef = (UnityEngine.Object.Instantiate(construction, position1, rotation1)as UnityEngine.GameObject);
			buildHere = true;
		}
		if ((buildHere == true)) {
			// Decrements only while time remains, so the timer stops at its first value at or
			// below zero. For example, 0.01 minus a 0.0167 step leaves about -0.0067.
			if ((myTimer <= 0) == false) {
				myTimer -= UnityEngine.Time.deltaTime;
			}
			if ((myTimer <= 0) == true) {
				// Unity removes the frame at the end of this frame, and the building appears at
				// the same pose. buildNow keeps the new instance.
				UnityEngine.Object.Destroy(constDef);
				buildNow = (UnityEngine.Object.Instantiate(building, position1, rotation1)as UnityEngine.GameObject);
			}
			// The last decrement takes the timer to zero or below. The finish step above and this
			// reset of buildHere then both run in the same frame, and the countdown stops.
			if ((myTimer <= 0) == true) {
				buildHere = false;
			}
		}
	}
	/// <summary>
	/// Unity may call this immediate-mode GUI several times per frame for layout and input events.
	/// GUI.Button returns true only in the pass that handles the click, so each action runs once
	/// per click.
	/// </summary>
	public virtual void  OnGUI (){
		// Each panel is its own if-block keyed on one flag. Category buttons swap panels by
		// setting one flag and clearing another, and Back buttons undo that swap.
		if ((buttonReady == true)) {
			int w= 150;
			// Panel height is 40 per button plus 30. Seven buttons give 7*40+30 = 310, so the last
			// button, at y 270, ends 10 pixels above the bottom.
			int h= 310;
			// Integer centering: a 1920 by 1080 screen gives x = (1920-150)/2 = 885 and y =
			// (1080-310)/2 = 385.
			int x= (UnityEngine.Screen.width - w) / 2;
			int y= (UnityEngine.Screen.height - h) / 2;
			// Rects inside the group are relative to its corner, so the child coordinates hold for
			// any screen size. EndGroup must close it before the block ends.
			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(x,y,w,h));
			UnityEngine.GUI.Box(new UnityEngine.Rect(0,0,w,h),("Build Something!"));
			// Closes this panel only. Unlike Back, it does not reopen the top-level panel.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(125,10,20,20),("X"))) {
				buttonReady = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,30,120,30),("Build Exclusive"))) {
				// A build pick stores the prefab and raises buildConst. Clearing canBuild makes
				// the next Update close the menu and spawn the frame.
				building = (UnityEngine.Resources.Load(("Prefabs/Complete Plots/Exclusives/Rank 1 Villa"),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
				buildConst = true;
				canBuild = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,70,120,30),("Build Linked"))) {
				building = (UnityEngine.Resources.Load(("Prefabs/Complete Plots/Linked Housing/Rank 1 House"),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
				buildConst = true;
				canBuild = false;
			}
			// Replaces this panel with a category panel. The category buttons below do the same
			// with their own flags.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,110,120,30),("Linked Homes"))) {
				showHomes = true;
				buttonReady = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,150,120,30),("Linked Harvesting"))) {
				showHarvest = true;
				buttonReady = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,190,120,30),("Linked Processing"))) {
				showProcess = true;
				buttonReady = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,230,120,30),("Linked Defense"))) {
				showDefense = true;
				buttonReady = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,270,120,30),("Linked Happiness"))) {
				showHappy = true;
				buttonReady = false;
			}
			UnityEngine.GUI.EndGroup();
		}
		if ((showHomes == true)) {
			int w= 150;
			// Nine buttons, counting Back, give 9*40+30 = 390.
			int h= 390;
			int x= (UnityEngine.Screen.width - w) / 2;
			int y= (UnityEngine.Screen.height - h) / 2;
			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(x,y,w,h));
			UnityEngine.GUI.Box(new UnityEngine.Rect(0,0,w,h),("Linked Homes"));
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(125,10,20,20),("X"))) {
				showHomes = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,30,120,30),("Rank 1 Cottage"))) {
				building = (UnityEngine.Resources.Load(("Prefabs/Complete Plots/Linked Housing/Rank 1 Cottage"),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
				buildConst = true;
				canBuild = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,70,120,30),("Rank 5 Cottage"))) {
				building = (UnityEngine.Resources.Load(("Prefabs/Complete Plots/Linked Housing/Rank 5 Cottage"),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
				buildConst = true;
				canBuild = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,110,120,30),("Rank 5 House"))) {
				building = (UnityEngine.Resources.Load(("Prefabs/Complete Plots/Linked Housing/Rank 5 House"),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
				buildConst = true;
				canBuild = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,150,120,30),("Rank 7 House"))) {
				building = (UnityEngine.Resources.Load(("Prefabs/Complete Plots/Linked Housing/Rank 7 House"),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
				buildConst = true;
				canBuild = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,190,120,30),("R1 Apartment Bldg"))) {
				building = (UnityEngine.Resources.Load(("Prefabs/Complete Plots/Linked Housing/Rank 1 Apartment Bldg."),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
				buildConst = true;
				canBuild = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,230,120,30),("R5 Apartment Bldg"))) {
				building = (UnityEngine.Resources.Load(("Prefabs/Complete Plots/Linked Housing/Rank 5 Apartment Bldg."),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
				buildConst = true;
				canBuild = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,270,120,30),("Rank 1 Tenement"))) {
				building = (UnityEngine.Resources.Load(("Prefabs/Complete Plots/Linked Housing/Rank 1 Tenement"),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
				buildConst = true;
				canBuild = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,310,120,30),("Rank 3 Tenement"))) {
				building = (UnityEngine.Resources.Load(("Prefabs/Complete Plots/Linked Housing/Rank 3 Tenement"),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
				buildConst = true;
				canBuild = false;
			}
			// Hides this panel and reopens the top-level one in the same pass.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,350,120,30),("Back"))) {
				showHomes = false;
				buttonReady = true;
			}
			UnityEngine.GUI.EndGroup();
		}
		if ((showHarvest == true)) {
			int w= 150;
			// Six buttons, counting Back, give 6*40+30 = 270, the same as the processing panel.
			int h= 270;
			int x= (UnityEngine.Screen.width - w) / 2;
			int y= (UnityEngine.Screen.height - h) / 2;
			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(x,y,w,h));
			UnityEngine.GUI.Box(new UnityEngine.Rect(0,0,w,h),("Linked Harvesting"));
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(125,10,20,20),("X"))) {
				showHarvest = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,30,120,30),("Rank 1 Farm"))) {
				building = (UnityEngine.Resources.Load(("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Farm"),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
				buildConst = true;
				canBuild = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,70,120,30),("R1 Hunting Camp"))) {
				building = (UnityEngine.Resources.Load(("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Hunting Camp"),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
				buildConst = true;
				canBuild = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,110,120,30),("R5 Hunting Camp"))) {
				building = (UnityEngine.Resources.Load(("Prefabs/Complete Plots/Linked Harvesting/Rank 5 Hunting Camp"),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
				buildConst = true;
				canBuild = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,150,120,30),("R1 Fishing Pier"))) {
				building = (UnityEngine.Resources.Load(("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Fishing Pier"),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
				buildConst = true;
				canBuild = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,190,120,30),("Rank 1 Pasture"))) {
				building = (UnityEngine.Resources.Load(("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Pasture"),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
				buildConst = true;
				canBuild = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,230,120,30),("Back"))) {
				showHarvest = false;
				buttonReady = true;
			}
			UnityEngine.GUI.EndGroup();
		}
		if ((showProcess == true)) {
			int w= 150;
			int h= 270;
			int x= (UnityEngine.Screen.width - w) / 2;
			int y= (UnityEngine.Screen.height - h) / 2;
			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(x,y,w,h));
			UnityEngine.GUI.Box(new UnityEngine.Rect(0,0,w,h),("Linked Processing"));
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(125,10,20,20),("X"))) {
				showProcess = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,30,120,30),("Rank 1 Bank"))) {
				building = (UnityEngine.Resources.Load(("Prefabs/Complete Plots/Linked Processing/Rank 1 Bank"),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
				buildConst = true;
				canBuild = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,70,120,30),("Rank 5 Bakery"))) {
				building = (UnityEngine.Resources.Load(("Prefabs/Complete Plots/Linked Processing/Rank 1 Bakery"),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
				buildConst = true;
				canBuild = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,110,120,30),("Rank 5 Brickmaker"))) {
				building = (UnityEngine.Resources.Load(("Prefabs/Complete Plots/Linked Processing/Rank 1 Brickmaker"),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
				buildConst = true;
				canBuild = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,150,120,30),("Rank 5 Kennel"))) {
				building = (UnityEngine.Resources.Load(("Prefabs/Complete Plots/Linked Processing/Rank 1 Kennel"),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
				buildConst = true;
				canBuild = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,190,120,30),("Rank 5 Stables"))) {
				building = (UnityEngine.Resources.Load(("Prefabs/Complete Plots/Linked Processing/Rank 1 Stables"),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
				buildConst = true;
				canBuild = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,230,120,30),("Back"))) {
				showProcess = false;
				buttonReady = true;
			}
			UnityEngine.GUI.EndGroup();
		}
		if ((showDefense == true)) {
			int w= 150;
			// Three buttons give 3*40+30 = 150.
			int h= 150;
			int x= (UnityEngine.Screen.width - w) / 2;
			int y= (UnityEngine.Screen.height - h) / 2;
			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(x,y,w,h));
			UnityEngine.GUI.Box(new UnityEngine.Rect(0,0,w,h),("Linked Defensive"));
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(125,10,20,20),("X"))) {
				showDefense = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,30,120,30),("Rank 1 Roadblock"))) {
				building = (UnityEngine.Resources.Load(("Prefabs/Complete Plots/Linked Defense/Rank 1 Roadblock"),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
				buildConst = true;
				canBuild = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,70,120,30),("Rank 10 Roadblock"))) {
				building = (UnityEngine.Resources.Load(("Prefabs/Complete Plots/Linked Defense/Rank 10 Roadblock"),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
				buildConst = true;
				canBuild = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,110,120,30),("Back"))) {
				showDefense = false;
				buttonReady = true;
			}
			UnityEngine.GUI.EndGroup();
		}
		if ((showHappy == true)) {
			int w= 150;
			// Two buttons give 2*40+30 = 110.
			int h= 110;
			int x= (UnityEngine.Screen.width - w) / 2;
			int y= (UnityEngine.Screen.height - h) / 2;
			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(x,y,w,h));
			UnityEngine.GUI.Box(new UnityEngine.Rect(0,0,w,h),("Linked Happiness"));
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(125,10,20,20),("X"))) {
				showHappy = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,30,120,30),("Rank 1 Church"))) {
				building = (UnityEngine.Resources.Load(("Prefabs/Complete Plots/Linked Happy/Rank 1 Church"),typeof(UnityEngine.GameObject))as UnityEngine.GameObject);
				buildConst = true;
				canBuild = false;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(10,70,120,30),("Back"))) {
				showHappy = false;
				buttonReady = true;
			}
			UnityEngine.GUI.EndGroup();
		}
	}
	/// <summary>
	/// Runs before the first Update, so rotation1 is set before any build can start.
	/// </summary>
	public virtual void  Awake (){
		// Quaternion is a struct, and setting eulerAngles on the field changes the field in place.
		// The 225 degree turn about the vertical axis applies to the frame and the building alike.
		rotation1.eulerAngles = new UnityEngine.Vector3(0,225,0);
		rotation2.eulerAngles = new UnityEngine.Vector3(0,0,0);
	}
}
