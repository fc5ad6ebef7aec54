/*
 * Runs a click-to-build flow for one lot. Clicking the object opens a centered menu drawn in
 * OnGUI. Its buttons either open a category submenu, or load a prefab from Resources and raise
 * buildConst or buildTer. Update reads that request on its next frame, shows construction1 at
 * position1, and counts myTimer down with Time.deltaTime, swapping construction2 through
 * construction5 into place about every 12 seconds. Near zero it instantiates the chosen prefab, or
 * a terrain prefab plus a building prefab, at position1. OnGUI and Update share state only through
 * the public flags and myTimer.
 */
using System;

[Serializable]
public class BuildingController : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Shows the main build menu in OnGUI. A click on this object's collider sets it, and so does
	/// each submenu's Back button. X, choosing a category, and Update while canBuild is false all
	/// clear it.
	/// </summary>
	public bool buttonReady;
	/// <summary>
	/// Each of these five flags opens one category submenu. A category button clears buttonReady in
	/// the same pass, so only the submenu stays up, and Update clears all five while canBuild is
	/// false.
	/// </summary>
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess;
	public bool showDefense;
	public bool showHappy;
	/// <summary>
	/// Starts true. Every build button sets it false, and from then on Update hides all menus each
	/// frame while it stays false.
	/// </summary>
	public bool canBuild;
	/// <summary>
	/// True while the single-prefab countdown runs in Update. OnGUI draws the construction bar
	/// while this or buildThere is true.
	/// </summary>
	public bool buildHere;
	/// <summary>
	/// A one-frame request set by a menu button. Update clears it and starts the buildHere
	/// countdown.
	/// </summary>
	public bool buildConst;
	/// <summary>
	/// The same kind of request as buildConst, but for the terrain path, which ends by placing
	/// bTerrain and tBuilding instead of building.
	/// </summary>
	public bool buildTer;
	public bool buildThere;
	/// <summary>
	/// isBuilt, nowBuilding and notBuilding are written but not read in this class. nowBuilding and
	/// notBuilding are set as opposites each time, flipping when a countdown starts and again when
	/// the prefab is placed.
	/// </summary>
	public bool isBuilt;
	public bool nowBuilding;
	public bool notBuilding;
	/// <summary>
	/// These stage objects are moved, not created. The current stage sits at position1 and
	/// rotation1, and each replaced stage is parked at constPos and constRot.
	/// </summary>
	public UnityEngine.GameObject construction1;
	public UnityEngine.GameObject construction2;
	public UnityEngine.GameObject construction3;
	public UnityEngine.GameObject construction4;
	public UnityEngine.GameObject construction5;
	/// <summary>
	/// The prefab that the buildHere path instantiates, assigned by whichever menu button started
	/// the build.
	/// </summary>
	public UnityEngine.GameObject building;
	/// <summary>
	/// Holds the instance created at the 1.02 point of the buildHere countdown.
	/// </summary>
	public UnityEngine.GameObject buildNow;
	private UnityEngine.GameObject constDef1;
	private UnityEngine.GameObject constDef2;
	private UnityEngine.GameObject constDef3;
	private UnityEngine.GameObject constDef4;
	private UnityEngine.GameObject constDef5;
	/// <summary>
	/// Prefab pair for the terrain path, both placed at position1: bTerrain with rotation2 and
	/// tBuilding with rotation1. terrainStill and terrainBuild keep the two instances.
	/// </summary>
	public UnityEngine.GameObject bTerrain;
	public UnityEngine.GameObject tBuilding;
	public UnityEngine.GameObject terrainStill;
	public UnityEngine.GameObject terrainBuild;
	/// <summary>
	/// Offset of the bar inside its box. With the default (20, 10), the bar is drawn at (20, 20)
	/// within the group.
	/// </summary>
	public UnityEngine.Vector2 pos;
	/// <summary>
	/// Full bar size in pixels. The box around it is size plus (30, 15), which is 180 by 45 with
	/// the defaults.
	/// </summary>
	public UnityEngine.Vector2 size;
	/// <summary>
	/// The empty texture is drawn at full width as a background. The full texture is drawn over it
	/// at a width scaled by myTimer / 60.
	/// </summary>
	public UnityEngine.Texture2D constBarEmpty;
	public UnityEngine.Texture2D constBarFull;
	public System.Object dConst1;
	public UnityEngine.GameObject baseLot;
	/// <summary>
	/// Countdown in seconds, starting at 60. Stage points fall every 12 seconds from 48.02 down, so
	/// the first swap comes 11.98 seconds in and the finished prefab about 58.98 seconds in.
	/// </summary>
	public float myTimer;
	/// <summary>
	/// Where the active stage and the finished object are placed. constPos and constRot are where
	/// replaced stages are moved.
	/// </summary>
	public UnityEngine.Vector3 position1;
	public UnityEngine.Quaternion rotation1;
	public UnityEngine.Vector3 constPos;
	public UnityEngine.Quaternion constRot;
	/// <summary>
	/// Rotation used only for the terrain instance, separate from rotation1.
	/// </summary>
	public UnityEngine.Quaternion rotation2;

	/// <summary>
	/// Unity applies serialized inspector values after construction, so these are only defaults and
	/// each object in a scene can override them.
	/// </summary>
	public BuildingController()
	{
		this.canBuild = true;
		this.notBuilding = true;
		this.pos = new UnityEngine.Vector2(20, 10);
		this.size = new UnityEngine.Vector2(150, 30);
		this.myTimer = 60.0f;
		this.rotation2 = UnityEngine.Quaternion.identity;
	}

	/// <summary>
	/// Unity calls this when the object's collider is clicked. The menu opens even during a build,
	/// but Update clears buttonReady again while canBuild is false.
	/// </summary>
	public virtual void OnMouseDown()
	{
		this.buttonReady = true;
	}

	/// <summary>
	/// Each frame: hides menus if a build is pending, then runs the single-prefab path, then the
	/// terrain path. Each request check sits above its countdown block, so the countdown's first
	/// decrement happens in the same frame the request is taken.
	/// </summary>
	public virtual void Update()
	{
		// canBuild being false marks a build as queued or running. While it is false, every menu
		// is forced closed on each frame.
		if (this.canBuild)
		{}
		else
		{
			this.buttonReady = false;
			this.showHomes = false;
			this.showHarvest = false;
			this.showProcess = false;
			this.showDefense = false;
			this.showHappy = false;
		}

		// Starts a build: construction1 moves to position1 and buildHere is raised for the block
		// below.
		if (this.buildConst)
		{
			this.canBuild = false;
			this.buildConst = false;
			this.construction1.transform.position = this.position1;
			this.construction1.transform.rotation = this.rotation1;
			this.buildHere = true;
			this.nowBuilding = true;
			this.notBuilding = false;
		}

		if (this.buildHere)
		{
			// previousTimer keeps the value from before this frame, so each stage test below
			// compares the timer before and after the decrement.
			float previousTimer = this.myTimer;
			// The decrement stops once the timer is at or below zero. It can end slightly
			// negative, by at most one frame's deltaTime.
			if (!(this.myTimer <= 0))
			{
				this.myTimer -= UnityEngine.Time.deltaTime;
			}

			// Each stage fires once, on the frame where myTimer drops from above its point (here
			// 48.02) to at or below it. previousTimer holds the value from before this frame's
			// decrement, so a long frame still triggers the stage swap.
			if (!(this.myTimer > 48.02f) && previousTimer > 48.02f)
			{
				// Example: previousTimer 48.10 and deltaTime 0.50 give myTimer 47.60, so this
				// block runs. On the next frame previousTimer is 47.60 and the block is skipped.
				// construction2 takes the active spot and construction1 is parked.
				this.construction2.transform.position = this.position1;
				this.construction2.transform.rotation = this.rotation1;
				this.construction1.transform.position = this.constPos;
				this.construction1.transform.rotation = this.constRot;
				}

			if (!(this.myTimer > 36.02f) && previousTimer > 36.02f)
			{
				// If one frame is long enough to cross several points, each of these blocks runs
				// in order within that frame, so the stages still hand over from 1 to 5.
				this.construction3.transform.position = this.position1;
				this.construction3.transform.rotation = this.rotation1;
				this.construction2.transform.position = this.constPos;
				this.construction2.transform.rotation = this.constRot;
				}

			if (!(this.myTimer > 24.02f) && previousTimer > 24.02f)
			{
				this.construction4.transform.position = this.position1;
				this.construction4.transform.rotation = this.rotation1;
				this.construction3.transform.position = this.constPos;
				this.construction3.transform.rotation = this.constRot;
				}

			if (!(this.myTimer > 12.02f) && previousTimer > 12.02f)
			{
				// construction5 is the last stage. It stays at position1 until the 1.02 point.
				this.construction5.transform.position = this.position1;
				this.construction5.transform.rotation = this.rotation1;
				this.construction4.transform.position = this.constPos;
				this.construction4.transform.rotation = this.constRot;
				}

			// This last point (1.02) is where the finished building is instantiated. buildHere is
			// cleared below once myTimer is at or below 1.
			if (!(this.myTimer > 1.02f) && previousTimer > 1.02f)
			{
				// construction5 is parked first, so the new building takes its spot at position1.
				this.construction5.transform.position = this.constPos;
				this.construction5.transform.rotation = this.constRot;
				// Instantiate runs only on the frame that crosses 1.02, so one copy of building
				// is placed.
				this.buildNow = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.building, this.position1, this.rotation1);
				// These flags change on the placement frame. buildHere stays true until myTimer
				// reaches 1, so the bar can still be drawn for a frame or two after placement.
				this.isBuilt = true;
				this.nowBuilding = false;
				this.notBuilding = true;
			}

			// Example with frames at 1.03, 1.01 and 0.99: the prefab is placed at 1.01, and
			// buildHere clears at 0.99.
			if (!(this.myTimer > 1))
			{
				this.buildHere = false;
			}
		}
		// The terrain request, handled like buildConst but raising buildThere. Both paths share
		// myTimer and the same construction objects.
		if (this.buildTer)
		{
			this.canBuild = false;
			this.buildTer = false;
			this.construction1.transform.position = this.position1;
			this.construction1.transform.rotation = this.rotation1;
			this.buildThere = true;
			this.nowBuilding = true;
			this.notBuilding = false;
		}

		if (this.buildThere)
		{
			// Same countdown and stage points as the buildHere block, with its own previousTimer.
			float previousTimer = this.myTimer;
			if (!(this.myTimer <= 0))
			{
				this.myTimer -= UnityEngine.Time.deltaTime;
			}

			if (!(this.myTimer > 48.02f) && previousTimer > 48.02f)
			{
				this.construction2.transform.position = this.position1;
				this.construction2.transform.rotation = this.rotation1;
				this.construction1.transform.position = this.constPos;
				this.construction1.transform.rotation = this.constRot;
				}

			if (!(this.myTimer > 36.02f) && previousTimer > 36.02f)
			{
				this.construction3.transform.position = this.position1;
				this.construction3.transform.rotation = this.rotation1;
				this.construction2.transform.position = this.constPos;
				this.construction2.transform.rotation = this.constRot;
				}

			if (!(this.myTimer > 24.02f) && previousTimer > 24.02f)
			{
				this.construction4.transform.position = this.position1;
				this.construction4.transform.rotation = this.rotation1;
				this.construction3.transform.position = this.constPos;
				this.construction3.transform.rotation = this.constRot;
				}

			if (!(this.myTimer > 12.02f) && previousTimer > 12.02f)
			{
				this.construction5.transform.position = this.position1;
				this.construction5.transform.rotation = this.rotation1;
				this.construction4.transform.position = this.constPos;
				this.construction4.transform.rotation = this.constRot;
				}

			if (!(this.myTimer > 1.02f) && previousTimer > 1.02f)
			{
				// Two objects are placed here. The terrain piece uses rotation2, which Awake sets
				// to identity, so it stays unrotated while the building on it follows rotation1.
				this.terrainStill = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.bTerrain, this.position1, this.rotation2);
				this.terrainBuild = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.tBuilding, this.position1, this.rotation1);
				this.construction5.transform.position = this.constPos;
				this.construction5.transform.rotation = this.constRot;
				this.isBuilt = true;
				this.nowBuilding = false;
				this.notBuilding = true;
			}

			// Ends the terrain countdown the same way the buildHere path ends.
			if (!(this.myTimer > 1))
			{
				this.buildThere = false;
			}
		}
	}

	/// <summary>
	/// Unity's immediate-mode GUI, which Unity may call several times per frame. Each menu is drawn
	/// only while its flag is true. A button's code runs on the event pass where it was clicked, so
	/// a flag set there affects later blocks in the same call and every later call.
	/// </summary>
	public virtual void OnGUI()
	{
		int w;
		int h;
		int width;
		int height;
		int left;
		int top;

		if (this.buttonReady)
		{
			w = 150;
			h = 310;
			width = UnityEngine.Screen.width;
			height = UnityEngine.Screen.height;
			// Integer centering. On a 1024 by 768 screen with a 150 by 310 menu, left is 437 and
			// top is 229.
			left = (width - w) / 2;
			top = (height - h) / 2;

			// Inside BeginGroup, every Rect is relative to the group's top-left corner. In the
			// 150-wide window, the X button spans x 125 to 145.
			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, w, h));
	 
				UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, w, h), "Build Something!");
				
				// X only closes this menu. canBuild and the build flags are left as they are.
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X"))
				{
					this.buttonReady = false;
				}
				
				// Build buttons set buildConst for Update and set canBuild false, so Update closes
				// all menus on its next frame.
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Build Exclusive"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Tavern");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Build Linked"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
					this.buildConst = true;
					this.canBuild = false;
				}
				// Category buttons swap menus: they set the submenu flag and clear buttonReady.
				// The submenu's block comes later in OnGUI, so it also runs in this same call.
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Linked Housing"))
				{
					this.showHomes = true;
					this.buttonReady = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Linked Harvesting"))
				{
					this.showHarvest = true;
					this.buttonReady = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Linked Processing"))
				{
					this.showProcess = true;
					this.buttonReady = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "Linked Defense"))
				{
					this.showDefense = true;
					this.buttonReady = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "Linked Happiness"))
				{
					this.showHappy = true;
					this.buttonReady = false;
				}
	 
			UnityEngine.GUI.EndGroup();
		}
	 
		if (this.showHomes)
		{
			w = 150;
			// Menu height follows the item count. Rows start at y 30 and step by 40, so nine items
			// plus Back end at 390 + 30 = 420, inside h = 430.
			h = 430;
			width = UnityEngine.Screen.width;
			height = UnityEngine.Screen.height;
			left = (width - w) / 2;
			top = (height - h) / 2;

			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, w, h));
	 
				UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, w, h), "Linked Housing");
				
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X"))
				{
					this.showHomes = false;
				}
				
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Cottage"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Rank 5 Cottage"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Rank 1 House"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Rank 5 House"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Rank 7 House"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "R1 Apartment Bldg"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "R5 Apartment Bldg"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 310, 120, 30), "Rank 1 Tenement"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 350, 120, 30), "Rank 3 Tenement"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
					this.buildConst = true;
					this.canBuild = false;
				}
				// Back returns to the main menu by raising buttonReady again.
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 390, 120, 30), "Back"))
				{
					this.showHomes = false;
					this.buttonReady = true;
				}
	 
			UnityEngine.GUI.EndGroup();
		}
		if (this.showHarvest)
		{
			w = 150;
			h = 310;
			width = UnityEngine.Screen.width;
			height = UnityEngine.Screen.height;
			left = (width - w) / 2;
			top = (height - h) / 2;

			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, w, h));
	 
				UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, w, h), "Linked Rank 1");
				
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X"))
				{
					this.showHarvest = false;
				}
				
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Farm"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "R1 Fishing Pier"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "R1 Hunting Camp"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "R5 Hunting Camp"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
					this.buildConst = true;
					this.canBuild = false;
				}
				// Pasture and Quarry take the terrain path. They load a building prefab and a
				// terrain prefab and set buildTer instead of buildConst, so building is left
				// unchanged.
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Rank 1 Pasture"))
				{
					this.tBuilding = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
					this.bTerrain = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");

					this.buildTer = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "Rank 1 Quarry"))
				{
					this.tBuilding = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
					this.bTerrain = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");

					this.buildTer = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "Back"))
				{
					this.showHarvest = false;
					this.buttonReady = true;
				}
	 
			UnityEngine.GUI.EndGroup();
		}

		if (this.showProcess)
		{
			w = 150;
			// The tallest menu: eleven items plus Back, with the last row at y 470 ending at 500,
			// inside h = 510.
			h = 510;
			width = UnityEngine.Screen.width;
			height = UnityEngine.Screen.height;
			left = (width - w) / 2;
			top = (height - h) / 2;

			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, w, h));
	 
				UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, w, h), "Linked Rank 1");
				
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X"))
				{
					this.showProcess = false;
				}
				
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Bakery"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Rank 1 Bank"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Rank 1 Brickmaker"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Rank 1 Butcher Shop"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Rank 1 Grocer"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "Rank 1 Jewelcutter"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "Rank 1 Kennel"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 310, 120, 30), "Rank 1 Stable"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 350, 120, 30), "Rank 1 Tackhouse"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 390, 120, 30), "Rank 1 Fishery"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 430, 120, 30), "Rank 1 Weaponsmith"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 470, 120, 30), "Back"))
				{
					this.showProcess = false;
					this.buttonReady = true;
				}
	 
			UnityEngine.GUI.EndGroup();
		}
		if (this.showDefense)
		{
			w = 150;
			h = 310;
			width = UnityEngine.Screen.width;
			height = UnityEngine.Screen.height;
			left = (width - w) / 2;
			top = (height - h) / 2;

			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, w, h));
	 
				UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, w, h), "Linked Rank 1 Defensive");
				
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X"))
				{
					this.showDefense = false;
				}
				
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Roadblock"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Rank 10 Roadblock"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Rank 1 Floating Docks"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
					this.buildConst = true;
					this.canBuild = false;
				}	
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Rank 1 Lighthouse"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 190, 120, 30), "Rank 1 Training Grounds"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 230, 120, 30), "Rank 1 Watchtower"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 270, 120, 30), "Back"))
				{
					this.showDefense = false;
					this.buttonReady = true;
				}
	 
			UnityEngine.GUI.EndGroup();
		}
		if (this.showHappy)
		{
			w = 150;
			// Two items plus Back. Back sits at y 110 and ends at 140, inside h = 150.
			h = 150;
			width = UnityEngine.Screen.width;
			height = UnityEngine.Screen.height;
			left = (width - w) / 2;
			top = (height - h) / 2;

			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(left, top, w, h));
	 
				UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, w, h), "Linked Rank 1 Happiness");
				
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(125, 10, 20, 20), "X"))
				{
					this.showHappy = false;
				}
				
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Rank 1 Chapel"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Rank 1 Trading Port"))
				{
					this.building = UnityEngine.Resources.Load<UnityEngine.GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
					this.buildConst = true;
					this.canBuild = false;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Back"))
				{
					this.showHappy = false;
					this.buttonReady = true;
				}
	 
			UnityEngine.GUI.EndGroup();
		}

		// The progress panel is anchored to the right edge. With the defaults it starts 165 pixels
		// left of that edge at y 120, and is 180 by 45.
		if (this.buildHere || this.buildThere)
		{
			UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(UnityEngine.Screen.width - this.size.x - 15, this.pos.y + 110, this.size.x + 30, this.size.y + 15));
				UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, this.size.x + 30, this.size.y + 15), "Constructing Building");
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.pos.x, this.pos.y + 10, this.size.x, this.size.y), this.constBarEmpty);
				// The full bar shrinks with the countdown. At myTimer 30 it is 150 * 30 / 60 = 75
				// pixels wide; at the 1.02 point it is about 2.55 pixels.
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.pos.x, this.pos.y + 10, this.size.x * (this.myTimer / 60), this.size.y), this.constBarFull);
			UnityEngine.GUI.EndGroup();
		}
	}

	/// <summary>
	/// Awake runs when the object loads. The constructor
	/// already sets rotation2 to identity.
	/// </summary>
	public virtual void Awake()
	{
		// Awake runs after serialized values are applied, so this resets rotation2 to the
		// zero-Euler identity rotation even if the inspector set another value.
		this.rotation2.eulerAngles = new UnityEngine.Vector3(0, 0, 0);
	}
}
