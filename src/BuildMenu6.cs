/*
 * Runs a clickable build lot. Clicking the object opens a centered IMGUI menu, and each menu
 * button loads a prefab from Resources and raises a one-shot request flag. Update takes that
 * request, places the first of five construction stage objects at position1, and counts myTimer
 * down from 60 seconds. Every 12 seconds it swaps in the next stage and moves the old one to
 * constPos. When the timer crosses 1, Update spawns the finished prefab, or a terrain prefab plus
 * a building prefab. OnGUI draws the menus from the show flags and a progress bar while a build
 * runs, and Awake sets the placement rotation first.
 */
using UnityEngine;

[System.Serializable]
public class BuildMenu6 : MonoBehaviour {
	/// <summary>
	/// While this is false, Update closes every menu on every frame. The build buttons set it false
	/// together with their request flag.
	/// </summary>
	public bool canBuild = true;
	public bool buttonReady;
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess;
	public bool showDefense;
	public bool showHappy;
	/// <summary>
	/// True while the single-prefab countdown runs. OnGUI also reads it to decide whether to draw
	/// the progress bar.
	/// </summary>
	public bool buildHere;
	/// <summary>
	/// One-frame request raised by a menu button. Update clears it on its next pass and starts the
	/// buildHere sequence.
	/// </summary>
	public bool buildConst;
	/// <summary>
	/// One-frame request for the terrain-plus-building sequence. Update clears it and starts
	/// buildThere.
	/// </summary>
	public bool buildTer;
	public bool buildThere;
	public bool isBuilt;
	public bool nowBuilding;
	public bool notBuilding = true;
	/// <summary>
	/// Stage objects shown on the lot in order. Update reads the transform of each one, so all five
	/// need to be assigned.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	/// <summary>
	/// Prefab spawned at the end of the buildHere sequence. The menu buttons set it through
	/// Resources.Load, which returns null when nothing is found at the path.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	GameObject constDef1;
	GameObject constDef2;
	GameObject constDef3;
	GameObject constDef4;
	GameObject constDef5;
	/// <summary>
	/// Prefab pair used by the terrain sequence. bTerrain is spawned with rotation2 and tBuilding
	/// with rotation1.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;
	/// <summary>
	/// Progress bar layout. pos.x is the bar's left inset inside its box, pos.y moves both box and
	/// bar down, and size is the full bar size.
	/// </summary>
	public Vector2 pos = new Vector2(20, 10);
	public Vector2 size = new Vector2(150, 30);
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	public object dConst1;

	public GameObject baseLot;
	/// <summary>
	/// Seconds left in the build, starting at 60. Both countdown branches subtract from it, and the
	/// bar divides it by 60.
	/// </summary>
	public float myTimer = 60.0F;
	/// <summary>
	/// The lot position where each stage and the finished object appear. constPos and constRot are
	/// where a stage is parked once the next one replaces it.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1 = Quaternion.identity;
	public Vector3 constPos;
	public Quaternion constRot;
	public Quaternion rotation2 = Quaternion.identity;

	/// <summary>
	/// Unity calls this when the object's collider is clicked. It opens the main menu, but while
	/// canBuild is false the next Update closes it again.
	/// </summary>
	public virtual void OnMouseDown ()
	{
		buttonReady = true;
	}

	public virtual void Update ()
	{
		if (canBuild) 
		{
		}
		else
		{
			// Runs on every frame while canBuild is false. Any menu opened by a click or a Back
			// button is therefore shut again by the next Update.
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
		// OnGUI raises this flag after Update has already run, so the sequence starts on the
		// following frame. Clearing it here makes this block run once per request.
		if (buildConst) 
		{
			canBuild = false;
			buildConst = false;
			// Stage one stays on the lot until the timer crosses 48, which is 12 seconds after a
			// full 60.
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildHere = true;
			nowBuilding = true;
			notBuilding = false;
			
		}

		if (buildHere) 
		{
			// Holds the value from before this frame's step, so the checks below can catch the
			// frame where a threshold is crossed. Example at 60 fps: lastTimer 48.01 and myTimer
			// 47.993 fire the 48 swap once, and the next frame, with 47.993 and 47.976, fires
			// nothing.
			float lastTimer = myTimer;
			// Subtracts only while the timer is positive. One long final step can push it a little
			// below 0, but never further after that.
			if(myTimer > 0)
			{
				this.myTimer -= Time.deltaTime;
			}
			// Each stage swap runs once, on the frame whose timer step crosses its whole second.
			// Moving a stage to constPos takes it off the lot while the next one replaces it at
			// position1. A slow frame that crosses several seconds runs each swap in order.
			if(lastTimer > 48 && myTimer <= 48)
			{
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			if(lastTimer > 36 && myTimer <= 36)
			{
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if(lastTimer > 24 && myTimer <= 24)
			{
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if(lastTimer > 12 && myTimer <= 12)
			{
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			// The final step runs on the frame the timer crosses 1. The building is spawned here,
			// on the same frame that buildHere is cleared, so Instantiate runs once per build.
			if(lastTimer > 1 && myTimer <= 1)
			{
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				// The finished copy is placed with rotation1, the same rotation the stages used,
				// and buildNow keeps a reference to it.
				buildNow = Instantiate(building, position1, rotation1) as GameObject;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			// Ends the sequence once the timer reaches 1, on the same frame as the spawn above.
			// The last second of the 60 is never counted, and the bar in OnGUI stops drawing at
			// that point.
			if(myTimer <= 1)
		 	{
				buildHere = false;
			}

		}
		// Starts the same way as buildConst but leads into buildThere, whose last step spawns a
		// terrain piece and a building instead of one prefab.
		if (buildTer) 
		{
			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
			
		}
		
		// Uses the same 48, 36, 24, 12 and 1 second crossings as buildHere, and reads and writes
		// the same myTimer.
		if(buildThere)
		{
			float lastTimer = myTimer;
			if(myTimer > 0)
			{
				this.myTimer -= Time.deltaTime;
			}
			if(lastTimer > 48 && myTimer <= 48)
			{
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			if(lastTimer > 36 && myTimer <= 36)
			{
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if(lastTimer > 24 && myTimer <= 24)
			{
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if(lastTimer > 12 && myTimer <= 12)
			{
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			if(lastTimer > 1 && myTimer <= 1)
			{
				// Both objects spawn at position1. The terrain uses rotation2 (identity) and the
				// building uses rotation1, so the building is turned 90 degrees about Y relative
				// to its ground piece.
				terrainStill = Instantiate(bTerrain, position1, rotation2) as GameObject;
				terrainBuild = Instantiate(tBuilding, position1, rotation1) as GameObject;
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			if(myTimer <= 1)
		 	{
				buildThere = false;
			}
		}
	}

	/// <summary>
	/// Unity can call OnGUI several times per frame, once for each GUI event. Each panel below is
	/// drawn from its own flag, and GUI.Button returns true only on the event in which it was
	/// clicked.
	/// </summary>
	public virtual void OnGUI ()
	{
		if(buttonReady == true)
		{
			int width = 150;
			int height = 310;
			
			int fullWidth = Screen.width;
			int fullHeight = Screen.height;
			
			// Integer centering example: on a 1024x768 screen the 150x310 panel starts at x 437
			// and y 229.
			int x = (fullWidth - width) / 2;
			int y = (fullHeight - height) / 2;
			
			// Every button rect inside the group is measured from the group's top-left corner, not
			// from the screen.
			GUI.BeginGroup(new Rect(x, y, width, height));
			GUI.Box(new Rect(0, 0, width, height), "Build Something!");
			
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
			{
				buttonReady = false;
			}
			if(GUI.Button(new Rect(10, 30, 120, 30), "Build Exclusive"))
			{
				// Resources.Load takes the path under a Resources folder without a file extension.
				// Raising buildConst then hands the build to Update.
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Praetorian Assembly");
				buildConst = true;
				// With canBuild false, the next Update shuts this menu and every submenu.
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 70, 120, 30), "Build Linked"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 110, 120, 30), "Linked Housing"))
			{
				// Switches panels. The main menu stops drawing and the submenu draws on the next
				// GUI pass.
				showHomes = true;
				buttonReady = false;
			}
			if(GUI.Button(new Rect(10, 150, 120, 30), "Linked Harvesting"))
			{
				showHarvest = true;
				buttonReady = false;
			}
			if(GUI.Button(new Rect(10, 190, 120, 30), "Linked Processing"))
			{
				showProcess = true;
				buttonReady = false;
			}
			if(GUI.Button(new Rect(10, 230, 120, 30), "Linked Defense"))
			{
				showDefense = true;
				buttonReady = false;
			}
			if(GUI.Button(new Rect(10, 270, 120, 30), "Linked Happiness"))
			{
				showHappy = true;
				buttonReady = false;
			}

			GUI.EndGroup();
		}
		if(showHomes == true)
		{
			int width = 150;
			// Buttons sit 40 px apart starting at y 30, so the Back button at 390 ends at 420,
			// inside the 430 height.
			int height = 430;
			
			int fullWidth = Screen.width;
			int fullHeight = Screen.height;
			
			int x = (fullWidth - width) / 2;
			int y = (fullHeight - height) / 2;
			
			GUI.BeginGroup(new Rect(x, y, width, height));
			GUI.Box(new Rect(0, 0, width, height), "Linked Housing");
			
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
			{
				showHomes = false;
			}
			if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Cottage"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 70, 120, 30), "Rank 5 Cottage"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 House"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 150, 120, 30), "Rank 5 House"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 190, 120, 30), "Rank 7 House"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 230, 120, 30), "R1 Apartment Bldg"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 270, 120, 30), "R5 Apartment Bldg"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Tenement"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 350, 120, 30), "Rank 3 Tenement"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 390, 120, 30), "Back"))
			{
				// Back closes this submenu and reopens the main menu without starting a build.
				showHomes = false;
				buttonReady = true;
			}
			
			GUI.EndGroup();
		}
		if(showHarvest == true)
		{
			int width = 150;
			int height = 310;
			
			int fullWidth = Screen.width;
			int fullHeight = Screen.height;
			
			int x = (fullWidth - width) / 2;
			int y = (fullHeight - height) / 2;
			
			GUI.BeginGroup(new Rect(x, y, width, height));
			GUI.Box(new Rect(0, 0, width, height), "Linked Rank 1");
			
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
			{
				showHarvest = false;
			}
			if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Farm"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 70, 120, 30), "R1 Fishing Pier"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 110, 120, 30), "R1 Hunting Camp"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 150, 120, 30), "R5 Hunting Camp"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Pasture"))
			{
				// Terrain items set tBuilding and bTerrain instead of building and raise buildTer.
				// The build then ends with two spawned objects.
				tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
				bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
				buildTer = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Quarry"))
			{
				tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
				bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
				buildTer = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 270, 120, 30), "Back"))
			{
				showHarvest = false;
				buttonReady = true;
			}
			
			GUI.EndGroup();
		}
		if(showProcess == true)
		{
			int width = 150;
			// Eleven items plus Back fill this panel: Back at 470 ends at 500, inside the 510
			// height.
			int height = 510;
			
			int fullWidth = Screen.width;
			int fullHeight = Screen.height;
			
			int x = (fullWidth - width) / 2;
			int y = (fullHeight - height) / 2;
			
			GUI.BeginGroup(new Rect(x, y, width, height));
			GUI.Box(new Rect(0, 0, width, height), "Linked Rank 1");
			
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
			{
				showProcess = false;
			}
			if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Bakery"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Bank"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Brickmaker"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Butcher Shop"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Grocer"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Jewelcutter"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 270, 120, 30), "Rank 1 Kennel"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Stable"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 350, 120, 30), "Rank 1 Tackhouse"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 390, 120, 30), "Rank 1 Fishery"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 430, 120, 30), "Rank 1 Weaponsmith"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 470, 120, 30), "Back"))
			{
				showProcess = false;
				buttonReady = true;
			}
			
			GUI.EndGroup();
		}
		if(showDefense == true)
		{
			int width = 150;
			int height = 310;
			
			int fullWidth = Screen.width;
			int fullHeight = Screen.height;
			
			int x = (fullWidth - width) / 2;
			int y = (fullHeight - height) / 2;
			
			GUI.BeginGroup(new Rect(x, y, width, height));
			GUI.Box(new Rect(0, 0, width, height), "Linked Rank 1 Defensive");
			
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
			{
				showDefense = false;
			}
			if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Roadblock"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 70, 120, 30), "Rank 10 Roadblock"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Floating Docks"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Lighthouse"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Training Grounds"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Watchtower"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 270, 120, 30), "Back"))
			{
				showDefense = false;
				buttonReady = true;
			}
			
			GUI.EndGroup();
		}
		if(showHappy == true)
		{
			int width = 150;
			// Two items plus Back: Back at 110 ends at 140, inside the 150 height.
			int height = 150;
			
			int fullWidth = Screen.width;
			int fullHeight = Screen.height;
			
			int x = (fullWidth - width) / 2;
			int y = (fullHeight - height) / 2;
			
			GUI.BeginGroup(new Rect(x, y, width, height));
			GUI.Box(new Rect(0, 0, width, height), "Linked Rank 1 Happiness");
			
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
			{
				showHappy = false;
			}
			if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Chapel"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Trading Port"))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10, 110, 120, 30), "Back"))
			{
				showHappy = false;
				buttonReady = true;
			}
			
			GUI.EndGroup();
		}
		// The progress bar shows during either countdown, because both share myTimer.
		if(buildHere == true || buildThere == true)
		{
			// Anchors the box to the right edge. With the default size 150x30 and pos (20, 10),
			// the box is 180 by 45, starts 165 px from the right edge and sits 120 px from the
			// top.
			GUI.BeginGroup(new Rect (Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
			GUI.Box(new Rect (0, 0, size.x + 30, size.y + 15), "Constructing Building");
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
			// The filled width scales with time left, so the full texture shrinks as the build
			// goes on. At myTimer 30 it covers 75 of the 150 px drawn by the empty texture
			// underneath.
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * (myTimer / 60), size.y), constBarFull);
			GUI.EndGroup();
			
		}
	}

	/// <summary>
	/// Awake runs when the object loads. Setting eulerAngles on the stored quaternion turns
	/// rotation1 90 degrees about Y, and rotation2 stays at identity.
	/// </summary>
	public virtual void Awake ()
	{
		rotation1.eulerAngles = new Vector3 (0, 90, 0);
		rotation2.eulerAngles = new Vector3 (0, 0, 0);
	}
}
