/*
 * Runs a click-to-open build menu and a timed construction sequence for one plot. A click on the
 * object opens a centred IMGUI menu whose buttons load a prefab by Resources path and raise a
 * one-shot request flag. The next Update consumes that flag, shows the first construction stage at
 * position1 and starts counting myTimer down. As the timer crosses fixed marks, Update swaps five
 * stage objects in and out, then instantiates the chosen building, or a terrain and building pair.
 * OnGUI and Update communicate only through the public fields, and OnGUI also draws a progress bar
 * while a countdown runs.
 */
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Coherent.UI;
using UnityEngine;
[System.Serializable]
public class BuildMenu3 : MonoBehaviour
{
	/// <summary>
	/// When true, OnGUI draws the main build menu. A click sets it; the X button, choosing a
	/// category, or Update while canBuild is false clears it.
	/// </summary>
	public bool buttonReady;
	/// <summary>
	/// Each show flag opens one category submenu. Opening one hides the main menu, and that
	/// submenu's Back button reopens it.
	/// </summary>
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess;
	public bool showDefense;
	public bool showHappy;
	/// <summary>
	/// While false, Update clears buttonReady and every show flag each frame, so all menus stay
	/// closed. Every build choice in OnGUI sets it false.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// True while the single-prefab countdown runs. Update clears it once myTimer is at or below 1.
	/// </summary>
	public bool buildHere;
	/// <summary>
	/// One-shot request raised by OnGUI for a single-prefab build. Update resets it on the next
	/// frame and starts the buildHere countdown.
	/// </summary>
	public bool buildConst;
	/// <summary>
	/// Same as buildConst, but for the terrain path that spawns both bTerrain and tBuilding.
	/// </summary>
	public bool buildTer;
	public bool buildThere;
	public bool isBuilt;
	/// <summary>
	/// In this class, nowBuilding and notBuilding are always set together, as opposites.
	/// </summary>
	public bool nowBuilding;
	public bool notBuilding = true;
	/// <summary>
	/// Five stage objects, shown one at a time at position1. The stage being replaced is moved to
	/// constPos.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	/// <summary>
	/// Prefab chosen in OnGUI and instantiated by the buildHere path. buildNow keeps the spawned
	/// instance.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	private GameObject constDef1;
	private GameObject constDef2;
	private GameObject constDef3;
	private GameObject constDef4;
	private GameObject constDef5;
	/// <summary>
	/// Terrain-path prefabs, set by the Pasture and Quarry buttons. Their spawned instances are
	/// stored in terrainStill and terrainBuild.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;
	/// <summary>
	/// pos and size lay out the progress bar: pos is the bar's offset inside its box, and size is
	/// its full width and height.
	/// </summary>
	public Vector2 pos = new Vector2(20, 10);
	public Vector2 size = new Vector2(150, 30);
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	public object dConst1;
	public GameObject baseLot;
	/// <summary>
	/// Seconds of construction left. Both build paths count it down, and the progress bar divides
	/// it by 60, so a start other than 60 changes the bar's scale.
	/// </summary>
	public float myTimer = 60f;
	/// <summary>
	/// Where the active stage and the finished building are placed. rotation1 is overwritten in
	/// Awake.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1 = Quaternion.identity;
	/// <summary>
	/// Spot that each stage is moved to when the next stage replaces it.
	/// </summary>
	public Vector3 constPos;
	public Quaternion constRot;
	public Quaternion rotation2 = Quaternion.identity;
	/// <summary>
	/// Unity calls this when the object's collider is clicked. It only opens the main menu; the
	/// build choice and all other work happen in OnGUI and Update.
	/// </summary>
	public virtual void OnMouseDown()
	{
		buttonReady = true;
	}
	public virtual void Update()
	{
		// The empty true branch leaves the menus alone. The else branch closes them every frame,
		// so a chosen build hides all menus on the next Update.
		if (canBuild)
		{
		}
		else
		{
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
		// Consumes the request exactly once, because buildConst is reset in the same block. The
		// first stage is therefore placed on the frame after the click.
		if (buildConst)
		{
			canBuild = false;
			buildConst = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildHere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		if (buildHere)
		{
			// Saved before the tick so each check below compares old and new values. A frame that
			// jumps past two marks, for example from 48.5 to 35.9, fires both swaps in order.
			float prevTimer = myTimer;
			// The tick is skipped once myTimer reaches zero, so an exhausted timer stays where it
			// is.
			if (!(myTimer <= 0))
			{
				myTimer -= Time.deltaTime;
			}
			// Each stage swap fires once, on the frame the timer crosses its mark. With a 60 s
			// start, stage 2 appears at 48 s, stage 3 at 36 s, stage 4 at 24 s, stage 5 at 12 s,
			// and the finished building at 1 s.
			if (prevTimer > 48 && myTimer <= 48)
			{
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			if (prevTimer > 36 && myTimer <= 36)
			{
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if (prevTimer > 24 && myTimer <= 24)
			{
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if (prevTimer > 12 && myTimer <= 12)
			{
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			if (prevTimer > 1 && myTimer <= 1)
			{
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				// Spawned only on the crossing frame, so building must already hold the prefab
				// picked in OnGUI.
				buildNow = Instantiate(building, position1, rotation1) as GameObject;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			// This check comes after the 1-second check on purpose, so the spawn still fires
			// first in the frame the timer crosses 1.
			if (!(myTimer > 1))
			{
				buildHere = false;
			}
		}
		// The terrain request mirrors buildConst but starts buildThere. It is checked in the same
		// Update pass as the buildHere branch above.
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
		// Everything after this point runs only while the terrain countdown is active.
		if (!buildThere)
		{
			return;
		}
		// Shares myTimer with the buildHere branch, and each active branch subtracts deltaTime
		// once per frame.
		float prevTerrainTimer = myTimer;
		if (!(myTimer <= 0))
		{
			myTimer -= Time.deltaTime;
		}
		// Same stage schedule as the buildHere branch: 48, 36, 24 and 12 seconds.
		if (prevTerrainTimer > 48 && myTimer <= 48)
		{
			construction2.transform.position = position1;
			construction2.transform.rotation = rotation1;
			construction1.transform.position = constPos;
			construction1.transform.rotation = constRot;
		}
		if (prevTerrainTimer > 36 && myTimer <= 36)
		{
			construction3.transform.position = position1;
			construction3.transform.rotation = rotation1;
			construction2.transform.position = constPos;
			construction2.transform.rotation = constRot;
		}
		if (prevTerrainTimer > 24 && myTimer <= 24)
		{
			construction4.transform.position = position1;
			construction4.transform.rotation = rotation1;
			construction3.transform.position = constPos;
			construction3.transform.rotation = constRot;
		}
		if (prevTerrainTimer > 12 && myTimer <= 12)
		{
			construction5.transform.position = position1;
			construction5.transform.rotation = rotation1;
			construction4.transform.position = constPos;
			construction4.transform.rotation = constRot;
		}
		if (prevTerrainTimer > 1 && myTimer <= 1)
		{
			// The ground uses rotation2 while the structure uses rotation1. Awake sets these to 0
			// and 90 degrees about Y respectively.
			terrainStill = Instantiate(bTerrain, position1, rotation2) as GameObject;
			terrainBuild = Instantiate(tBuilding, position1, rotation1) as GameObject;
			construction5.transform.position = constPos;
			construction5.transform.rotation = constRot;
			isBuilt = true;
			nowBuilding = false;
			notBuilding = true;
		}
		// Checked after the spawn, as in the buildHere branch, so the final step still fires on
		// the crossing frame.
		if (!(myTimer > 1))
		{
			buildThere = false;
		}
	}
	/// <summary>
	/// Unity can call this IMGUI callback several times per frame. GUI.Button returns true only for
	/// the click itself, so each choice sets its flags once.
	/// </summary>
	public virtual void OnGUI()
	{
		// These layout variables are reassigned in every panel block, so each panel computes its
		// own centred position.
		int boxWidth = 0;
		int boxHeight = 0;
		int screenWidth = 0;
		int screenHeight = 0;
		int boxX = 0;
		int boxY = 0;
		if (buttonReady)
		{
			boxWidth = 150;
			boxHeight = 310;
			screenWidth = Screen.width;
			screenHeight = Screen.height;
			// Centres the panel using integer division. On a 1920x1080 screen, boxX = (1920 - 150)
			// / 2 = 885 and boxY = (1080 - 310) / 2 = 385.
			boxX = (screenWidth - boxWidth) / 2;
			boxY = (screenHeight - boxHeight) / 2;
			// BeginGroup makes the Rect coordinates below relative to the panel's top-left corner.
			// It is matched by the EndGroup at the end of this block.
			GUI.BeginGroup(new Rect(boxX, boxY, boxWidth, boxHeight));
			GUI.Box(new Rect(0f, 0f, boxWidth, boxHeight), "Build Something!");
			// The X button only hides this panel. The Back buttons in the submenus also reopen the
			// main menu.
			if (GUI.Button(new Rect(125f, 10f, 20f, 20f), "X"))
			{
				buttonReady = false;
			}
			// A build choice only stores the prefab and raises buildConst. Update then starts the
			// work and closes the menu, because canBuild is now false.
			if (GUI.Button(new Rect(10f, 30f, 120f, 30f), "Build Exclusive"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Tavern") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 70f, 120f, 30f), "Build Linked"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 110f, 120f, 30f), "Linked Housing"))
			{
				// Picking a category swaps panels. The submenu block comes later in this method,
				// so the submenu is already drawn in this same pass.
				showHomes = true;
				buttonReady = false;
			}
			if (GUI.Button(new Rect(10f, 150f, 120f, 30f), "Linked Harvesting"))
			{
				showHarvest = true;
				buttonReady = false;
			}
			if (GUI.Button(new Rect(10f, 190f, 120f, 30f), "Linked Processing"))
			{
				showProcess = true;
				buttonReady = false;
			}
			if (GUI.Button(new Rect(10f, 230f, 120f, 30f), "Linked Defense"))
			{
				showDefense = true;
				buttonReady = false;
			}
			if (GUI.Button(new Rect(10f, 270f, 120f, 30f), "Linked Happiness"))
			{
				showHappy = true;
				buttonReady = false;
			}
			GUI.EndGroup();
		}
		if (showHomes)
		{
			boxWidth = 150;
			// Height 430 fits nine items plus Back at 40-pixel steps from y = 30. The Back button
			// ends at 390 + 30 = 420.
			boxHeight = 430;
			screenWidth = Screen.width;
			screenHeight = Screen.height;
			boxX = (screenWidth - boxWidth) / 2;
			boxY = (screenHeight - boxHeight) / 2;
			GUI.BeginGroup(new Rect(boxX, boxY, boxWidth, boxHeight));
			GUI.Box(new Rect(0f, 0f, boxWidth, boxHeight), "Linked Housing");
			if (GUI.Button(new Rect(125f, 10f, 20f, 20f), "X"))
			{
				showHomes = false;
			}
			if (GUI.Button(new Rect(10f, 30f, 120f, 30f), "Rank 1 Cottage"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 70f, 120f, 30f), "Rank 5 Cottage"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 110f, 120f, 30f), "Rank 1 House"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 150f, 120f, 30f), "Rank 5 House"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 190f, 120f, 30f), "Rank 7 House"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 230f, 120f, 30f), "R1 Apartment Bldg"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 270f, 120f, 30f), "R5 Apartment Bldg"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 310f, 120f, 30f), "Rank 1 Tenement"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 350f, 120f, 30f), "Rank 3 Tenement"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 390f, 120f, 30f), "Back"))
			{
				showHomes = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		if (showHarvest)
		{
			boxWidth = 150;
			boxHeight = 310;
			screenWidth = Screen.width;
			screenHeight = Screen.height;
			boxX = (screenWidth - boxWidth) / 2;
			boxY = (screenHeight - boxHeight) / 2;
			GUI.BeginGroup(new Rect(boxX, boxY, boxWidth, boxHeight));
			GUI.Box(new Rect(0f, 0f, boxWidth, boxHeight), "Linked Rank 1");
			if (GUI.Button(new Rect(125f, 10f, 20f, 20f), "X"))
			{
				showHarvest = false;
			}
			if (GUI.Button(new Rect(10f, 30f, 120f, 30f), "Rank 1 Farm"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 70f, 120f, 30f), "R1 Fishing Pier"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 110f, 120f, 30f), "R1 Hunting Camp"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 150f, 120f, 30f), "R5 Hunting Camp"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			// Pasture and Quarry take the terrain path: they set tBuilding and bTerrain rather
			// than building, and raise buildTer instead of buildConst.
			if (GUI.Button(new Rect(10f, 190f, 120f, 30f), "Rank 1 Pasture"))
			{
				tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture") as GameObject;
				bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass") as GameObject;
				buildTer = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 230f, 120f, 30f), "Rank 1 Quarry"))
			{
				tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry") as GameObject;
				bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain") as GameObject;
				buildTer = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 270f, 120f, 30f), "Back"))
			{
				showHarvest = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		if (showProcess)
		{
			boxWidth = 150;
			// Eleven items plus Back at 40-pixel steps end at 470 + 30 = 500, inside the 510-pixel
			// panel.
			boxHeight = 510;
			screenWidth = Screen.width;
			screenHeight = Screen.height;
			boxX = (screenWidth - boxWidth) / 2;
			boxY = (screenHeight - boxHeight) / 2;
			GUI.BeginGroup(new Rect(boxX, boxY, boxWidth, boxHeight));
			GUI.Box(new Rect(0f, 0f, boxWidth, boxHeight), "Linked Rank 1");
			if (GUI.Button(new Rect(125f, 10f, 20f, 20f), "X"))
			{
				showProcess = false;
			}
			if (GUI.Button(new Rect(10f, 30f, 120f, 30f), "Rank 1 Bakery"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 70f, 120f, 30f), "Rank 1 Bank"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 110f, 120f, 30f), "Rank 1 Brickmaker"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 150f, 120f, 30f), "Rank 1 Butcher Shop"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 190f, 120f, 30f), "Rank 1 Grocer"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 230f, 120f, 30f), "Rank 1 Jewelcutter"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 270f, 120f, 30f), "Rank 1 Kennel"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 310f, 120f, 30f), "Rank 1 Stable"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 350f, 120f, 30f), "Rank 1 Tackhouse"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 390f, 120f, 30f), "Rank 1 Fishery"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 430f, 120f, 30f), "Rank 1 Weaponsmith"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 470f, 120f, 30f), "Back"))
			{
				showProcess = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		if (showDefense)
		{
			boxWidth = 150;
			boxHeight = 310;
			screenWidth = Screen.width;
			screenHeight = Screen.height;
			boxX = (screenWidth - boxWidth) / 2;
			boxY = (screenHeight - boxHeight) / 2;
			GUI.BeginGroup(new Rect(boxX, boxY, boxWidth, boxHeight));
			GUI.Box(new Rect(0f, 0f, boxWidth, boxHeight), "Linked Rank 1 Defensive");
			if (GUI.Button(new Rect(125f, 10f, 20f, 20f), "X"))
			{
				showDefense = false;
			}
			if (GUI.Button(new Rect(10f, 30f, 120f, 30f), "Rank 1 Roadblock"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 70f, 120f, 30f), "Rank 10 Roadblock"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 110f, 120f, 30f), "Rank 1 Floating Docks"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 150f, 120f, 30f), "Rank 1 Lighthouse"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 190f, 120f, 30f), "Rank 1 Training Grounds"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 230f, 120f, 30f), "Rank 1 Watchtower"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 270f, 120f, 30f), "Back"))
			{
				showDefense = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		if (showHappy)
		{
			boxWidth = 150;
			// Two items plus Back end at 110 + 30 = 140, inside the 150-pixel panel.
			boxHeight = 150;
			screenWidth = Screen.width;
			screenHeight = Screen.height;
			boxX = (screenWidth - boxWidth) / 2;
			boxY = (screenHeight - boxHeight) / 2;
			GUI.BeginGroup(new Rect(boxX, boxY, boxWidth, boxHeight));
			GUI.Box(new Rect(0f, 0f, boxWidth, boxHeight), "Linked Rank 1 Happiness");
			if (GUI.Button(new Rect(125f, 10f, 20f, 20f), "X"))
			{
				showHappy = false;
			}
			if (GUI.Button(new Rect(10f, 30f, 120f, 30f), "Rank 1 Chapel"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 70f, 120f, 30f), "Rank 1 Trading Port"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10f, 110f, 120f, 30f), "Back"))
			{
				showHappy = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		// The progress panel shows while either countdown runs, whether or not any menu is open.
		if (buildHere || buildThere)
		{
			// With the default pos (20, 10) and size (150, 30), the group is 180 by 45 pixels and
			// sits at x = Screen.width - 165, y = 120.
			GUI.BeginGroup(new Rect(Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
			GUI.Box(new Rect(0f, 0f, size.x + 30, size.y + 15), "Constructing Building");
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
			// The full texture's width is proportional to the time left. At myTimer = 30 it is 150
			// * 30 / 60 = 75 pixels, so the bar empties as construction proceeds.
			GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * (myTimer / 60), size.y), constBarFull);
			GUI.EndGroup();
		}
	}
	/// <summary>
	/// Sets the rotations before any Update uses them. Assigning eulerAngles on these fields
	/// replaces each whole quaternion in place.
	/// </summary>
	public virtual void Awake()
	{
		rotation1.eulerAngles = new Vector3(0f, 90, 0f);
		rotation2.eulerAngles = new Vector3(0f, 0f, 0f);
	}
}
