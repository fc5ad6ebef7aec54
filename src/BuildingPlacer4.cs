/*
 * Turns this object into a clickable build lot. A click opens an immediate-mode menu, and picking
 * an entry loads a prefab from Resources and raises buildConst or buildTer. Update consumes that
 * request on its next run and starts a countdown. During the countdown, five stage objects take
 * turns at position1 while finished stages are moved to constPos, and OnGUI draws a shrinking
 * progress bar. When the timer crosses 1 s, either the chosen building or a terrain-plus-building
 * pair is instantiated at position1. Once a build starts, canBuild stays false, because no method
 * in this class sets it true again.
 */
using UnityEngine;

[System.Serializable]
public class BuildingPlacer4 : MonoBehaviour
{
	/// <summary>
	/// Length of a full build in seconds. The stage marks at 48, 36, 24 and 12 s are fractions of
	/// it, and the progress bar divides by it.
	/// </summary>
	private const float	BUILD_TIME = 60.0f;
	/// <summary>
	/// Counts down in seconds while either build path runs, and both paths share it. It starts at
	/// BUILD_TIME unless the component supplies another value, and nothing in this class resets it
	/// after a build.
	/// </summary>
	public	float		myTimer = BUILD_TIME;
	/// <summary>
	/// Shows the top-level menu. It is set by a click and cleared by X, by opening a category, or
	/// by Update once canBuild is false.
	/// </summary>
	public 	bool		buttonReady;
	/// <summary>
	/// Each show flag draws one category panel. A category button sets its flag and clears
	/// buttonReady, and Back reverses that, so normally only one panel is up.
	/// </summary>
	public 	bool		showHomes;
	public 	bool		showHarvest;
	public 	bool		showProcess;
	public 	bool		showDefense;
	public 	bool		showHappy;
	/// <summary>
	/// Once a build is chosen this goes false, and Update then closes every menu on each frame from
	/// then on.
	/// </summary>
	public 	bool		canBuild = true;
	/// <summary>
	/// buildHere is true while the single-prefab countdown runs. buildConst is the one-frame
	/// request from the menu that starts it.
	/// </summary>
	public 	bool		buildHere;
	public 	bool		buildConst;
	/// <summary>
	/// Terrain-path counterparts: buildTer is the request, and buildThere is true while that
	/// countdown runs.
	/// </summary>
	public 	bool		buildTer;
	public 	bool		buildThere;
	/// <summary>
	/// Status flags set at the start and end of either build. After each transition, nowBuilding
	/// and notBuilding hold opposite values.
	/// </summary>
	public 	bool		isBuilt;
	public 	bool		nowBuilding;
	public 	bool		notBuilding = true;
	/// <summary>
	/// Stage objects for the five visible steps of construction. All five must be assigned, or
	/// Update throws when the countdown reaches them.
	/// </summary>
	public 	GameObject	construction1;
	public 	GameObject	construction2;
	public 	GameObject	construction3;
	public 	GameObject	construction4;
	public 	GameObject	construction5;
	/// <summary>
	/// Prefab chosen in the menu. buildNow receives the instance created when the single-prefab
	/// build completes.
	/// </summary>
	public 	GameObject	building;
	public 	GameObject	buildNow;
	private GameObject	constDef1;
	private GameObject	constDef2;
	private GameObject	constDef3;
	private GameObject	constDef4;
	private GameObject	constDef5;
	/// <summary>
	/// bTerrain and tBuilding are the prefabs for the terrain path. terrainStill and terrainBuild
	/// receive their instances at completion.
	/// </summary>
	public 	GameObject	bTerrain;
	public 	GameObject	tBuilding;
	public 	GameObject	terrainStill;
	public 	GameObject	terrainBuild;
	/// <summary>
	/// Layout of the progress bar. pos offsets the bar inside its box, and size is the full bar
	/// size. With the defaults, the box sits at x = Screen.width - 165, y = 120 and is 180 by 45.
	/// </summary>
	public	Vector2		pos = new Vector2(20, 10);
	public	Vector2		size = new Vector2(150, 30);
	public 	Texture2D	constBarEmpty;
 	public 	Texture2D 	constBarFull;
	public	object		dConst1;
	public 	GameObject	baseLot;
	
	/// <summary>
	/// position1 is where the current stage and the finished building appear. constPos and constRot
	/// are where each finished stage is moved out of the way.
	/// </summary>
	public	Vector3		position1;
	/// <summary>
	/// Overwritten in Awake, so a value set on the component has no effect.
	/// </summary>
	public	Quaternion	rotation1 = Quaternion.identity;
	public	Vector3		constPos;
	public	Quaternion	constRot;
	public	Quaternion	rotation2 = Quaternion.identity;
	
	/// <summary>
	/// Needs a Collider on this object to fire. If canBuild is already false, Update clears the
	/// flag again before the menu is drawn.
	/// </summary>
	void	OnMouseDown()
	{
		buttonReady = true;
	}
	
	void	Update()
	{
		// Runs every frame, so a panel opened after a build has begun closes at once.
		if (canBuild == false)
		{
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
		// Resetting buildConst makes this setup run once per request. It shows stage 1 at the lot
		// and hands the countdown to the buildHere block below.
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
			// The value before the decrement is needed for the crossing tests. For example,
			// prevTimer 48.01 falling to 47.99 in one frame fires the first swap.
			float prevTimer = myTimer;
			// Stops decrementing at zero. The block normally ends earlier, at 1 s.
			if (myTimer > 0)
				myTimer -= Time.deltaTime;
			// Each stage swap fires on the frame in which myTimer steps from above the mark to at
			// or below it (here 48 s), so a long frame cannot skip a stage.
			if ((prevTimer > BUILD_TIME*.8) && (myTimer <= BUILD_TIME*.8))
			{
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			// The checks run in order within one frame. If a long frame drops the timer from 37 to
			// 23, stage 3 is placed and then parked again by the next check, leaving stage 4
			// shown.
			if ((prevTimer > BUILD_TIME*.6) && (myTimer <= BUILD_TIME*.6))
			{
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
						if ((prevTimer > BUILD_TIME*.4) && (myTimer <= BUILD_TIME*.4))
			{
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if ((prevTimer > BUILD_TIME*.2) && (myTimer <= BUILD_TIME*.2))
			{
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			// Completion fires on the frame in which myTimer steps from above 1 s to at or below
			// it, not on reaching zero, so the building is instantiated exactly once before the
			// next check below ends the build.
			if ((prevTimer > 1) && (myTimer <= 1))
			{
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				// If Resources.Load found nothing at the chosen path, building is null and
				// Instantiate throws here.
				buildNow = (GameObject)Instantiate(building, position1, rotation1);
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			// Ending the block here also stops the progress bar, because OnGUI draws it only while
			// buildHere or buildThere is true.
			if (myTimer <= 1)
				buildHere = false;		
		}
		
		// Same setup as the buildConst branch, but it starts the terrain countdown instead. Both
		// paths use the same stage objects and myTimer.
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
		
		if (buildThere)
		{
			// Same stage schedule as the buildHere block: 48, 36, 24 and 12 s, then completion on
			// crossing 1 s.
			float prevTimer = myTimer;
			if (myTimer > 0)
				myTimer -= Time.deltaTime;
			if ((prevTimer > BUILD_TIME*.8) && (myTimer <= BUILD_TIME*.8))
			{
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			if ((prevTimer > BUILD_TIME*.6) && (myTimer <= BUILD_TIME*.6))
			{
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if ((prevTimer > BUILD_TIME*.4) && (myTimer <= BUILD_TIME*.4))
			{
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if ((prevTimer > BUILD_TIME*.2) && (myTimer <= BUILD_TIME*.2))
			{
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			if ((prevTimer > 1) && (myTimer <= 1))
			{		
				// The terrain uses rotation2, which is unrotated, while the building uses
				// rotation1, a 270° turn about Y, so the two can face differently.
				terrainStill = (GameObject)Instantiate(bTerrain, position1, rotation2);
				terrainBuild = (GameObject)Instantiate(tBuilding, position1, rotation1);
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;							
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}			
			// Clearing buildThere once the timer is at or below 1 s ends the terrain countdown, so
			// the instantiation above cannot repeat.
			if (myTimer <= 1)
				buildThere = false;		
		}		
	}
	
	/// <summary>
	/// Unity can call this several times per frame, once per GUI event. A button returns true only
	/// for the event that handles the click, so each flag is set once per click.
	/// </summary>
	void	OnGUI()
	{
		if (buttonReady)
		{
			// Centers the panel on screen. On a 1920 by 1080 screen, a 150 by 310 panel gets left
			// = 885 and top = 385.
			var w = 150;
			var h = 310;
			var x = Screen.width;
			var y = Screen.height;
			var left = (x - w ) / 2;
			var top = (y - h) / 2;
			GUI.BeginGroup(new Rect(left, top, w, h));
			GUI.Box(new Rect(0, 0, w, h), "Build Something!");
			// Placed at x 125, the X button sits inside the 150-wide panel's top-right corner.
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
				buttonReady = false;
			if (GUI.Button(new Rect(10, 30, 120, 30), "Build Exclusive"))
			{
				// Besides picking the prefab, this sets canBuild false right away. The menu stays
				// drawn for the rest of this pass, and Update closes it on its next run.
				building = Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Bazaar") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 70, 120, 30), "Build Linked"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 110, 120, 30), "Linked Housing"))
			{
				showHomes = true;
				buttonReady = false;
			}
			if (GUI.Button(new Rect(10, 150, 120, 30), "Linked Harvesting"))
			{
				showHarvest = true;
				buttonReady = false;
			}
			if (GUI.Button(new Rect(10, 190, 120, 30), "Linked Processing"))
			{
				showProcess = true;
				buttonReady = false;
			}
			if (GUI.Button(new Rect(10, 230, 120, 30), "Linked Defense"))
			{
				showDefense = true;
				buttonReady = false;
			}
			if (GUI.Button(new Rect(10, 270, 120, 30), "Linked Happiness"))
			{
				showHappy = true;
				buttonReady = false;
			}
				
			GUI.EndGroup();
		}
		if (showHomes)
		{
			// Panel height follows the button count. Buttons start at y 30 and step 40, so the
			// tenth, Back, ends at 420, giving h = 430.
			var w = 150;
			var h = 430;
			var x = Screen.width;
			var y = Screen.height;
			var left = (x - w ) / 2;
			var top = (y - h) / 2;
			GUI.BeginGroup(new Rect(left, top, w, h));
			GUI.Box(new Rect(0, 0, w, h), "Linked Housing");
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
				showHomes = false;
			if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Cottage"))
			{
				// Every housing entry only swaps the prefab and uses the single-prefab path.
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 5 Cottage"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 House"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 5 House"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 7 House"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 230, 120, 30), "R1 Apartment Bldg"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 270, 120, 30), "R5 Apartment Bldg"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Tenement"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 350, 120, 30), "Rank 3 Tenement"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 390, 120, 30), "Back"))
			{
				showHomes = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		if (showHarvest)
		{
			var w = 150;
			var h = 310;
			var x = Screen.width;
			var y = Screen.height;
			var left = (x - w ) / 2;
			var top = (y - h) / 2;
			GUI.BeginGroup(new Rect(left, top, w, h));
			GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1");
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
				showHarvest = false;
			if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Farm"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 70, 120, 30), "R1 Fishing Pier"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 110, 120, 30), "R1 Hunting Camp"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 150, 120, 30), "R5 Hunting Camp"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			// Pasture and Quarry take the terrain path. They load a ground prefab and a building
			// prefab, and raise buildTer instead of buildConst.
			if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Pasture"))
			{
				tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture") as GameObject; 
				bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass") as GameObject; 
				buildTer = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Quarry"))
			{
				tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry") as GameObject; 
				bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain") as GameObject; 
				buildTer = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 270, 120, 30), "Back"))
			{
				showHarvest = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		if (showProcess)
		{
			var w = 150;
			// Twelve buttons, 11 buildings plus Back: the last ends at 470 + 30, so the panel is
			// 510 tall.
			var h = 510;
			var x = Screen.width;
			var y = Screen.height;
			var left = (x - w ) / 2;
			var top = (y - h) / 2;
			GUI.BeginGroup(new Rect(left, top, w, h));
			GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1");
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
				showProcess = false;
			if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Bakery"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Bank"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Brickmaker"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Butcher Shop"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Grocer"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Jewelcutter"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 270, 120, 30), "Rank 1 Kennel"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Stable"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 350, 120, 30), "Rank 1 Tackhouse"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 390, 120, 30), "Rank 1 Fishery"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 430, 120, 30), "Rank 1 Weaponsmith"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 470, 120, 30), "Back"))
			{
				showProcess = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		if (showDefense)
		{
			var w = 150;
			var h = 310;
			var x = Screen.width;
			var y = Screen.height;
			var left = (x - w ) / 2;
			var top = (y - h) / 2;
			GUI.BeginGroup(new Rect(left, top, w, h));
			GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1 Defensive");
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
				showDefense = false;
			if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Roadblock"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 10 Roadblock"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Floating Docks"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Lighthouse"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Training Grounds"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Watchtower"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 270, 120, 30), "Back"))
			{
				showDefense = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}		
		if (showHappy)
		{
			var w = 150;
			var h = 150;
			var x = Screen.width;
			var y = Screen.height;
			var left = (x - w ) / 2;
			var top = (y - h) / 2;
			GUI.BeginGroup(new Rect(left, top, w, h));
			GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1 Happiness");
			if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
				showHappy = false;
			if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Chapel"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Trading Port"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port") as GameObject; 
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10, 110, 120, 30), "Back"))
			{
				showHappy = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		
		// Shown during either countdown. It disappears once the active flag drops at the 1 s mark.
		if ((buildHere == true) || (buildThere == true))
		{
			// The box is anchored to the right edge, 15 px beyond the bar's width from it. The
			// full-bar width scales with myTimer / BUILD_TIME, so at 30 s it is 75 of 150 px, and
			// near the end, at 1 s, it is 2.5 px.
			GUI.BeginGroup (new Rect (Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
	     	GUI.Box(new Rect(0, 0, size.x + 30, size.y + 15), "Constructing Building");
 	     	// Draw the background image
 		    GUI.DrawTexture (new Rect (pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
	     	// Set the width of the texture by the remaining build time
	      	GUI.DrawTexture (new Rect (pos.x, pos.y + 10, size.x * (myTimer / BUILD_TIME), size.y), constBarFull);
	      	GUI.EndGroup ();
		}
	}
	
	/// <summary>
	/// Awake sets these rotations when the object loads, replacing any serialized value of
	/// rotation1.
	/// </summary>
	void	Awake()
	{
		// Results in a 270° turn about Y, used for the stages and finished buildings. rotation2
		// stays unrotated and is used only for terrain.
		rotation1.eulerAngles = new Vector3(0, 270, 0);
		rotation2.eulerAngles = new Vector3(0, 0, 0);
	}
}
