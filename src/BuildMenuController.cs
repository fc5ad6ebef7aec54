/*
 * Lets the player click this object to open a centered build menu, pick a building there or in one
 * of five category sub-menus, and then runs a timed construction sequence that ends by spawning
 * the chosen prefab. OnMouseDown raises buttonReady. OnGUI draws every menu whose flag is set, and
 * a choice loads a prefab from Resources, clears canBuild and raises either buildConst or, for the
 * pasture and quarry entries, buildTer. On the next Update, the cleared canBuild closes the menus
 * and the raised flag starts a countdown on myTimer. As the countdown passes each mark, the next
 * of construction1 to construction5 takes position1 and the previous one moves to constPos, and
 * near the end the building, or a terrain piece plus a building, is instantiated. The classes'
 * parts talk only through the public flags, so the order in which they are set and cleared within
 * a frame matters.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// The flags fall into three groups: buttonReady and the show flags open menus, buildConst and
/// buildTer are one-frame triggers from the menus, and buildHere and buildThere mark a countdown in
/// progress.
/// </summary>
[Serializable]
public class BuildMenuController : MonoBehaviour
{
	//variables
	//used for Plots
	public bool buttonReady = false;
	/// <summary>
	/// Each show flag draws one sub-menu in OnGUI, and Update clears all of them whenever canBuild
	/// is false.
	/// </summary>
	public bool showHomes = false;
	public bool showHarvest = false;
	public bool showProcess = false;
	public bool showDefense = false;
	public bool showHappy = false;
	/// <summary>
	/// Every build choice clears this. Within this class it is never set back to true, and while it
	/// is false Update keeps every menu closed.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// True while a single-prefab countdown runs. It is set when buildConst is handled and cleared
	/// once myTimer is 1 or less.
	/// </summary>
	public bool buildHere = false;
	/// <summary>
	/// Raised by OnGUI and consumed by the next Update, which turns it into buildHere.
	/// </summary>
	public bool buildConst = false;
	/// <summary>
	/// The same trigger for the two-prefab path, which Update turns into buildThere.
	/// </summary>
	public bool buildTer = false;
	public bool buildThere = false;
	/// <summary>
	/// Set on the frame the finished prefab is spawned.
	/// </summary>
	public bool isBuilt = false;

	//prefabs for Constructions/GameObjects
	private GameObject constDef1;
	private GameObject constDef2;
	private GameObject constDef3;
	private GameObject constDef4;
	private GameObject constDef5;
	/// <summary>
	/// Scene objects shown one after another as construction stages. They are only moved between
	/// position1 and constPos, never created or destroyed here.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	/// <summary>
	/// The prefab chosen in the menu. Resources.Load returns null when no asset exists at the path.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	/// <summary>
	/// The prefab pair for the two-prefab path: bTerrain is spawned unrotated and tBuilding is
	/// spawned with rotation1.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	/// <summary>
	/// These receive the instances spawned from bTerrain and tBuilding.
	/// </summary>
	public GameObject terrainStill;
	public GameObject terrainBuild;

	//used for const bar
	public Vector2 pos = new Vector2(20,10);
	public Vector2 size = new Vector2(150,30);
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	public object dConst1;
	
	//Contstuction Timer
	public GameObject baseLot;
	/// <summary>
	/// The two flags are set together and always hold opposite values.
	/// </summary>
	public bool nowBuilding = false;
	public bool notBuilding = true;
	/// <summary>
	/// Seconds left in the countdown. The bar divides by 60, so at the starting value of 60 the bar
	/// is full.
	/// </summary>
	public float myTimer = 60.0f;
	/// <summary>
	/// Where each active construction stage and the finished building are placed.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1;
	/// <summary>
	/// Where a stage object is moved once the next stage replaces it.
	/// </summary>
	public Vector3 constPos;
	public Quaternion constRot;
	public Quaternion rotation2 = Quaternion.identity;
	
	/// <summary>
	/// Unity calls this when the object's collider is clicked. It does not check canBuild, but if
	/// canBuild is false the next Update clears buttonReady again.
	/// </summary>
	public virtual void OnMouseDown()
	{
		this.buttonReady = true;
	}
	
	public virtual void Update()
	{
		//If you click on the structure, and you can build, then Construction Menu appears
		if (this.canBuild)
		{
		}
		else
		
		{
			// Clearing every menu flag here is what closes the menus after a build choice: OnGUI
			// clears canBuild, and the following Update runs this branch.
			this.buttonReady = false;
			this.showHomes = false;
			this.showHarvest = false;
			this.showProcess = false;
			this.showDefense = false;
			this.showHappy = false;
		}
		
		//Constructs Plot and Rotates terrain, when creating a plot linked to terrain
		if (this.buildConst)
		{
			// The trigger is cleared at once so this setup runs a single time. buildHere is set
			// before its own block below, so the first countdown tick happens in this same Update.
			this.canBuild = false;
			this.buildConst = false;
			construction1.transform.position = this.position1;
			construction1.transform.rotation = this.rotation1;
			this.buildHere = true;
			this.nowBuilding = true;
			this.notBuilding = false;
		}
		
		//Construction Foundations/Timer for when building terrain-linked/exclusive plots
		if (this.buildHere)
		{
			// The value before this frame's tick lets each threshold test detect a crossing. For
			// example, at 48.03 with a deltaTime of 0.016 the timer becomes 48.014, so the 48.02
			// stage fires, and on the next frame prev is 48.014 and the stage stays quiet.
			float prevTimer = this.myTimer;
			if (!(this.myTimer <= 0))
			{
				// If one frame's deltaTime spans two marks, both stages below run in that frame,
				// in order.
				this.myTimer -= Time.deltaTime;
			}
			// Each stage runs once, on the frame where the timer first drops to 0.02 seconds above
			// a whole-second mark or below. The stages go 48, 36, 24, 12 and 1, so they are 12
			// seconds apart until the last one. The body only sets transforms to fixed values.
			if (prevTimer > 48.02f && !(this.myTimer > 48.02f))
			{
				construction2.transform.position = this.position1;
				construction2.transform.rotation = this.rotation1;
				construction1.transform.position = this.constPos;
				construction1.transform.rotation = this.constRot;
			}
			if (prevTimer > 36.02f && !(this.myTimer > 36.02f))
			{
				construction3.transform.position = this.position1;
				construction3.transform.rotation = this.rotation1;
				construction2.transform.position = this.constPos;
				construction2.transform.rotation = this.constRot;
			}
			if (prevTimer > 24.02f && !(this.myTimer > 24.02f))
			{
				construction4.transform.position = this.position1;
				construction4.transform.rotation = this.rotation1;
				construction3.transform.position = this.constPos;
				construction3.transform.rotation = this.constRot;
			}
			if (prevTimer > 12.02f && !(this.myTimer > 12.02f))
			{
				construction5.transform.position = this.position1;
				construction5.transform.rotation = this.rotation1;
				construction4.transform.position = this.constPos;
				construction4.transform.rotation = this.constRot;
			}
			// The finished building is spawned once, on the frame where the timer first drops to
			// 1.02 or below.
			if (prevTimer > 1.02f && !(this.myTimer > 1.02f))
			{
				construction5.transform.position = this.constPos;
				construction5.transform.rotation = this.constRot;
				// buildNow keeps the spawned instance. construction5 was moved away just before,
				// so the stage and the finished building never share position1.
				this.buildNow = (GameObject) UnityEngine.Object.Instantiate(this.building, this.position1, this.rotation1);
				this.isBuilt = true;
				this.nowBuilding = false;
				this.notBuilding = true;
			}
			// The timer only falls, so when it started above 1.02 this check is reached after the
			// spawn above. Ending the phase stops further ticks, so the timer rests just under 1.
			if (!(this.myTimer > 1))
			{
				this.buildHere = false;
			}
		}
		
		//Constructs Plot and Rotates terrain, when creating a plot with its own terrain
		if (this.buildTer)
		{
			// This mirrors the buildConst setup, but it feeds buildThere so that the end of the
			// countdown spawns two prefabs.
			this.canBuild = false;
			this.buildTer = false;
			construction1.transform.position = this.position1;
			construction1.transform.rotation = this.rotation1;
			this.buildThere = true;
			this.nowBuilding = true;
			this.notBuilding = false;
		}
		
		//Construction Foundations/Timer for when building plots with their own terrain
		if (this.buildThere)
		{
			// The same crossing detection and stage thresholds as the buildHere countdown.
			float prevTimer = this.myTimer;
			if (!(this.myTimer <= 0))
			{
				this.myTimer -= Time.deltaTime;
			}
			if (prevTimer > 48.02f && !(this.myTimer > 48.02f))
			{
				construction2.transform.position = this.position1;
				construction2.transform.rotation = this.rotation1;
				construction1.transform.position = this.constPos;
				construction1.transform.rotation = this.constRot;
			}
			if (prevTimer > 36.02f && !(this.myTimer > 36.02f))
			{
				construction3.transform.position = this.position1;
				construction3.transform.rotation = this.rotation1;
				construction2.transform.position = this.constPos;
				construction2.transform.rotation = this.constRot;
			}
			if (prevTimer > 24.02f && !(this.myTimer > 24.02f))
			{
				construction4.transform.position = this.position1;
				construction4.transform.rotation = this.rotation1;
				construction3.transform.position = this.constPos;
				construction3.transform.rotation = this.constRot;
			}
			if (prevTimer > 12.02f && !(this.myTimer > 12.02f))
			{
				construction5.transform.position = this.position1;
				construction5.transform.rotation = this.rotation1;
				construction4.transform.position = this.constPos;
				construction4.transform.rotation = this.constRot;
			}
			if (prevTimer > 1.02f && !(this.myTimer > 1.02f))
			{
				// The terrain uses rotation2, which Awake sets to no rotation, while the building
				// uses rotation1, so only the building follows the site's rotation.
				this.terrainStill = (GameObject) UnityEngine.Object.Instantiate(this.bTerrain, this.position1, this.rotation2);
				this.terrainBuild = (GameObject) UnityEngine.Object.Instantiate(this.tBuilding, this.position1, this.rotation1);
				construction5.transform.position = this.constPos;
				construction5.transform.rotation = this.constRot;
				this.isBuilt = true;
				this.nowBuilding = false;
				this.notBuilding = true;
			}
			// This ends the two-prefab countdown by the same rule as buildHere.
			if (!(this.myTimer > 1))
			{
				this.buildThere = false;
			}
		}
	}
	
	/// <summary>
	/// Unity's immediate-mode GUI runs this once or more per frame. A GUI.Button call returns true
	/// only in the event where the click lands, so each branch acts once per click.
	/// </summary>
	public virtual void OnGUI()
	{
		//GUI for initial options, when click on a structure from Main Menu
		if (this.buttonReady)
		{
			int width = 150;
			// The buttons start at y 30 and sit 40 apart, so seven buttons end at 270 + 30 = 300,
			// which leaves a 10-pixel margin inside the 310 height.
			int height = 310;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			// This centers the panel with integer division. For example, on a 1920-wide screen
			// left is (1920 - 150) / 2 = 885.
			int left = (screenWidth - width) / 2;
			int top = (screenHeight - height) / 2;
			GUI.BeginGroup(new Rect(left, top, width, height));
			GUI.Box(new Rect(0,0, width, height), "Build Something!");
			if (GUI.Button(new Rect(125,10,20,20), "X"))
			{
				// The X button closes only this panel and leaves every other flag as it is.
				this.buttonReady = false;
			}
			if (GUI.Button(new Rect(10,30,120,30), "Build Exclusive"))
			{
				// Choosing a building here starts the single-prefab path. The menu stays drawn for
				// the rest of this frame and closes on the next Update.
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Guardpost");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,70,120,30), "Build Linked"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,110,120,30), "Linked Housing"))
			{
				// Opening a sub-menu clears buttonReady so that only one centered panel is drawn.
				this.showHomes = true;
				this.buttonReady = false;
			}
			if (GUI.Button(new Rect(10,150,120,30), "Linked Harvesting"))
			{
				this.showHarvest = true;
				this.buttonReady = false;
			}
			if (GUI.Button(new Rect(10,190,120,30), "Linked Processing"))
			{
				this.showProcess = true;
				this.buttonReady = false;
			}
			if (GUI.Button(new Rect(10,230,120,30), "Linked Defense"))
			{
				this.showDefense = true;
				this.buttonReady = false;
			}
			if (GUI.Button(new Rect(10,270,120,30), "Linked Happiness"))
			{
				this.showHappy = true;
				this.buttonReady = false;
			}
			GUI.EndGroup();
		}
		
		//GUI for second set of options when viewing Linked Housing
		if (this.showHomes)
		{
			int width = 150;
			// Ten buttons, the last of them Back at y 390, end at 420, so the height is 430.
			int height = 430;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - width) / 2;
			int top = (screenHeight - height) / 2;
			GUI.BeginGroup(new Rect(left, top, width, height));
			GUI.Box(new Rect(0,0, width, height), "Linked Housing");
			if (GUI.Button(new Rect(125,10,20,20), "X"))
			{
				this.showHomes = false;
			}
			if (GUI.Button(new Rect(10,30,120,30), "Rank 1 Cottage"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,70,120,30), "Rank 5 Cottage"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,110,120,30), "Rank 1 House"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,150,120,30), "Rank 5 House"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,190,120,30), "Rank 7 House"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,230,120,30), "R1 Apartment Bldg"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,270,120,30), "R5 Apartment Bldg"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,310,120,30), "Rank 1 Tenement"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,350,120,30), "Rank 3 Tenement"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
				this.buildConst = true;
				this.canBuild = false;
			}
			// Back swaps this panel for the main menu by reversing the flags set when it opened.
			if (GUI.Button(new Rect(10,390,120,30), "Back"))
			{
				this.showHomes = false;
				this.buttonReady = true;
			}
			GUI.EndGroup();
		}
		
		//GUI for second set of options when viewing Linked Harvesting
		if (this.showHarvest)
		{
			int width = 150;
			int height = 310;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - width) / 2;
			int top = (screenHeight - height) / 2;
			GUI.BeginGroup(new Rect(left, top, width, height));
			GUI.Box(new Rect(0,0, width, height), "Linked Rank 1");
			if (GUI.Button(new Rect(125,10,20,20), "X"))
			{
				this.showHarvest = false;
			}
			if (GUI.Button(new Rect(10,30,120,30), "Rank 1 Farm"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,70,120,30), "R1 Fishing Pier"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,110,120,30), "R1 Hunting Camp"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,150,120,30), "R5 Hunting Camp"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,190,120,30), "Rank 1 Pasture"))
			{
				// Pasture and Quarry load a building and its terrain as two prefabs and use the
				// buildTer path instead of buildConst.
				this.tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
				this.bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
				this.buildTer = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,230,120,30), "Rank 1 Quarry"))
			{
				this.tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
				this.bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
				this.buildTer = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,270,120,30), "Back"))
			{
				this.showHarvest = false;
				this.buttonReady = true;
			}
			GUI.EndGroup();
		}
		
		//GUI for second set of options when viewing Linked Processing
		if (this.showProcess)
		{
			int width = 150;
			// Twelve rows, the last of them Back at y 470, end at 500, giving the height of 510.
			int height = 510;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - width) / 2;
			int top = (screenHeight - height) / 2;
			GUI.BeginGroup(new Rect(left, top, width, height));
			GUI.Box(new Rect(0,0, width, height), "Linked Rank 1");
			if (GUI.Button(new Rect(125,10,20,20), "X"))
			{
				this.showProcess = false;
			}
			if (GUI.Button(new Rect(10,30,120,30), "Rank 1 Bakery"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,70,120,30), "Rank 1 Bank"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,110,120,30), "Rank 1 Brickmaker"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,150,120,30), "Rank 1 Butcher Shop"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,190,120,30), "Rank 1 Grocer"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,230,120,30), "Rank 1 Jewelcutter"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,270,120,30), "Rank 1 Kennel"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,310,120,30), "Rank 1 Stable"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,350,120,30), "Rank 1 Tackhouse"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,390,120,30), "Rank 1 Fishery"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,430,120,30), "Rank 1 Weaponsmith"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,470,120,30), "Back"))
			{
				this.showProcess = false;
				this.buttonReady = true;
			}
			GUI.EndGroup();
		}
		
		
		//GUI for displaying Linked Defense
		if (this.showDefense)
		{
			int width = 150;
			int height = 310;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - width) / 2;
			int top = (screenHeight - height) / 2;
			GUI.BeginGroup(new Rect(left, top, width, height));
			GUI.Box(new Rect(0,0, width, height), "Linked Rank 1 Defensive");
			if (GUI.Button(new Rect(125,10,20,20), "X"))
			{
				this.showDefense = false;
			}
			if (GUI.Button(new Rect(10,30,120,30), "Rank 1 Roadblock"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,70,120,30), "Rank 10 Roadblock"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,110,120,30), "Rank 1 Floating Docks"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,150,120,30), "Rank 1 Lighthouse"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,190,120,30), "Rank 1 Training Grounds"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,230,120,30), "Rank 1 Watchtower"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,270,120,30), "Back"))
			{
				this.showDefense = false;
				this.buttonReady = true;
			}
			GUI.EndGroup();
		}
		if (this.showHappy)
		{
			int width = 150;
			// Three rows end at 140, giving the height of 150.
			int height = 150;
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			int left = (screenWidth - width) / 2;
			int top = (screenHeight - height) / 2;
			GUI.BeginGroup(new Rect(left, top, width, height));
			GUI.Box(new Rect(0,0, width, height), "Linked Rank 1 Happiness");
			if (GUI.Button(new Rect(125,10,20,20), "X"))
			{
				this.showHappy = false;
			}
			if (GUI.Button(new Rect(10,30,120,30), "Rank 1 Chapel"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,70,120,30), "Rank 1 Trading Port"))
			{
				this.building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
				this.buildConst = true;
				this.canBuild = false;
			}
			if (GUI.Button(new Rect(10,110,120,30), "Back"))
			{
				this.showHappy = false;
				this.buttonReady = true;
			}
			GUI.EndGroup();
		}
		
		//const bar for plot construction
		if (this.buildHere || this.buildThere)
		{
			// The group is anchored near the right edge and 120 pixels down: with the default size
			// on a 1280-wide screen it starts at x 1115 and is 180 by 45.
			GUI.BeginGroup(new Rect((Screen.width - this.size.x) - 15, this.pos.y + 110, this.size.x + 30, this.size.y + 15));
			GUI.Box(new Rect(0,0, this.size.x + 30, this.size.y + 15), "Constructing Building");
			GUI.DrawTexture(new Rect(this.pos.x, this.pos.y + 10, this.size.x, this.size.y), this.constBarEmpty);
			// The filled width shrinks as the timer falls. At myTimer 30 it is 150 * 30 / 60 = 75
			// pixels, and near the spawn at 1 it is about 2.5 pixels.
			GUI.DrawTexture(new Rect(this.pos.x, this.pos.y + 10, this.size.x * (this.myTimer / 60), this.size.y), this.constBarFull);
			GUI.EndGroup();
		}
	}
	
	public virtual void Awake()
	{
		// This sets rotation2 to no rotation, the same value its initializer already gives.
		// Because rotation2 is a field, the assignment to eulerAngles changes the stored
		// quaternion.
		this.rotation2.eulerAngles = new Vector3(0.00f, 0.00f, 0.00f);
	}
	
	/// <summary>
	/// Unity creates MonoBehaviour instances itself, and no setup happens here. Awake does the one
	/// step of initialization.
	/// </summary>
	public BuildMenuController()
	{
	}
}
