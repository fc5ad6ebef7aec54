/*
 * Lets the player click this object to open a centered IMGUI build menu, pick a building, and
 * watch a timed construction sequence at this spot. OnMouseDown opens the main menu. OnGUI draws
 * that menu and its five category submenus, and on a choice loads a prefab from Resources and
 * raises buildConst or buildTer. Update handles those one-shot flags: it shows the first scaffold,
 * counts myTimer down, swaps scaffold stages at 48, 36, 24 and 12 seconds left, and instantiates
 * the finished prefab near the end. While a build is chosen or running, canBuild is false, Update
 * keeps every menu closed, and OnGUI draws a progress bar from myTimer.
 */
using UnityEngine;
using System;

[Serializable]
public class BuildPlacer3 : MonoBehaviour {
	/// <summary>
	/// Shows the main build menu in OnGUI. It is set by a click and cleared by X, by opening a
	/// category, or by Update whenever canBuild is false.
	/// </summary>
	public bool buttonReady = false;
	/// <summary>
	/// Each of these opens one category submenu in OnGUI. That submenu's Back button clears its
	/// flag and reopens the main menu.
	/// </summary>
	public bool showHomes = false;
	public bool showHarvest = false;
	public bool showProcess = false;
	public bool showDefense = false;
	public bool showHappy = false;

	/// <summary>
	/// When false, Update clears every menu flag on each frame, so the menus stay closed.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// buildConst and buildTer are one-shot requests from OnGUI that Update consumes. buildHere and
	/// buildThere then stay true while the countdown for the plain or terrain build runs.
	/// </summary>
	public bool buildHere = false;
	public bool buildConst = false;
	public bool buildTer = false;
	public bool buildThere = false;
	public bool isBuilt = false;
	/// <summary>
	/// nowBuilding guards the final spawn, so the prefab is created once even though the timer
	/// stays inside the spawn window for several frames.
	/// </summary>
	public bool nowBuilding = false; 
	public bool notBuilding = true;

	/// <summary>
	/// Five scaffold stages, shown one at a time at position1. Each stage is moved to constPos when
	/// the next one takes its place.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;

	/// <summary>
	/// Prefab chosen in the menu for the plain build path. buildNow receives the spawned instance.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;

	private GameObject constDef1;
	private GameObject constDef2;
	private GameObject constDef3;
	private GameObject constDef4;
	private GameObject constDef5;

	/// <summary>
	/// Terrain build path: bTerrain and tBuilding are the prefabs loaded by the Pasture and Quarry
	/// buttons. terrainStill and terrainBuild are replaced by their spawned instances.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;

	/// <summary>
	/// pos is the bar's offset inside its box, and size is the full bar in pixels.
	/// </summary>
	public Vector2 pos = new Vector2(20,10);
	public Vector2 size = new Vector2(150,30);
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;

	public object dConst1;

	public GameObject baseLot;
	/// <summary>
	/// Seconds left in the construction countdown. The stage marks at 48, 36, 24 and 12 and the
	/// bar's division by 60 assume it starts at 60.
	/// </summary>
	public float myTimer = 60.0f;
	/// <summary>
	/// position1 is where scaffolds and the finished building appear. constPos and constRot are
	/// where finished scaffold stages are moved out of the way.
	/// </summary>
	public Vector3 position1;
	/// <summary>
	/// Awake overwrites rotation1 with a 90 degree turn about Y. rotation2 stays at no rotation and
	/// is used only for the terrain piece.
	/// </summary>
	public Quaternion rotation1 = Quaternion.identity;
	public Vector3 constPos;
	public Quaternion constRot;
	public Quaternion rotation2 = Quaternion.identity;

	/// <summary>
	/// Unity calls this when the player clicks this object's collider. If canBuild is false, Update
	/// clears the flag again, so the menu does not stay open.
	/// </summary>
	public void OnMouseDown(){
		buttonReady = true;
	}

	public void Update () {
		// Only the false branch does work: any click or submenu flag raised while canBuild is
		// false is undone here every frame.
		if (canBuild == true) {
		} else {
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
		
		// Consumes the request from OnGUI. It clears itself so this runs once, shows the first
		// scaffold, and sets buildHere. Because the buildHere check comes next, the countdown
		// starts in this same frame.
		if (buildConst){
			canBuild = false;
			buildConst = false;
			construction1.transform.position =  position1;
			construction1.transform.rotation =  rotation1;
			buildHere = true;
			nowBuilding = true;
			notBuilding = false;	
		}
		if (buildHere){
			// prevTimer keeps the value from before this frame's step, so each stage test below
			// fires only on the frame that crosses its mark. The timer stops decreasing once it
			// reaches zero.
			float prevTimer = myTimer;
			if (myTimer > 0)
			myTimer -= Time.deltaTime;


			// Each scaffold stage swaps once, on the frame whose timer step crosses its mark.
			if (prevTimer > 48.00f && myTimer <= 48.00f)
			{
				construction2.transform.position = position1;
				construction2.transform.rotation =  rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation =  constRot;
			}
			// If one long frame crosses two marks, say from 49 to 35, the 48 and 36 swaps both run
			// in order, leaving only construction3 at position1.
			if (prevTimer > 36.00f && myTimer <= 36.00f){
				construction3.transform.position = position1;
				construction3.transform.rotation =  rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation =  constRot;
			}
			if (prevTimer > 24.00f && myTimer <= 24.00f){
				construction4.transform.position = position1;
				construction4.transform.rotation =  rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation =  constRot;
			}
			if (prevTimer > 12.00f && myTimer <= 12.00f){
				construction5.transform.position = position1;
				construction5.transform.rotation =  rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation =  constRot;
			}
			// Spawn window: the first frame at or below 1.02 seconds moves the last scaffold away
			// and creates the building. Clearing nowBuilding stops later frames in the window from
			// spawning again.
			if (myTimer <= 1.02f && nowBuilding){
			construction5.transform.position = constPos;
			construction5.transform.rotation =  constRot;
			// Resources.Load yields null when the path matches no asset, and Instantiate then
			// fails here.
			buildNow = Instantiate(building, position1, rotation1) as GameObject;
			isBuilt = true;
			nowBuilding = false;	
			notBuilding = true;
			}
			// Ends the countdown just after the spawn. A step that jumps straight below 1 runs
			// both the spawn and this in the same frame, because the spawn test comes first.
			if (myTimer <= 1){
			buildHere = false;
			}
		}
		// Same request handling as buildConst, but for the terrain path chosen by Pasture or
		// Quarry.
		if (buildTer){
			canBuild = false;
			buildTer = false;
			construction1.transform.position =  position1;
			construction1.transform.rotation =  rotation1;
			buildThere = true;	
			nowBuilding = true;		
			notBuilding = false;
		}
		// Mirrors the buildHere block with the same stage marks; only the final spawn step
		// differs.
		if (buildThere){
			float prevTimer = myTimer;
			if (myTimer > 0)
			myTimer -= Time.deltaTime;
			if (prevTimer > 48.00f && myTimer <= 48.00f)
			{
				construction2.transform.position = position1;
				construction2.transform.rotation =  rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation =  constRot;
			}
			if (prevTimer > 36.00f && myTimer <= 36.00f){
				construction3.transform.position = position1;
				construction3.transform.rotation =  rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation =  constRot;
			}
			if (prevTimer > 24.00f && myTimer <= 24.00f){
				construction4.transform.position = position1;
				construction4.transform.rotation =  rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation =  constRot;
			}
			if (prevTimer > 12.00f && myTimer <= 12.00f){
				construction5.transform.position = position1;
				construction5.transform.rotation =  rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation =  constRot;
			}
			if (myTimer <= 1.02f && nowBuilding){
				// The ground piece uses rotation2, with no turn, while the structure uses
				// rotation1's 90 degree yaw.
				terrainStill = Instantiate(bTerrain, position1, rotation2) as GameObject;
				terrainBuild = Instantiate(tBuilding, position1, rotation1) as GameObject;
				construction5.transform.position = constPos;
				construction5.transform.rotation =  constRot;
				isBuilt = true;	
				nowBuilding = false;
				notBuilding = true;
			}
			if (myTimer <= 1){
			buildThere = false;
			}
		}
	}

	/// <summary>
	/// Unity can call this several times a frame for layout and input events, and GUI.Button
	/// reports a click only on the input event. Each menu is a fixed-size group centered on screen.
	/// Build buttons only set fields, and Update acts on them.
	/// </summary>
	public void OnGUI(){
		if (buttonReady == true) {
			int buildScreenWidth = 150;
			int buildScreenHeight = 310;
			
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
				
			// Integer centering: on a 1920 by 1080 screen, the 150 by 310 menu starts at (885,
			// 385).
			int screenX = ((screenWidth - buildScreenWidth) /2);
			int screenY = ((screenHeight - buildScreenHeight) /2);
			GUI.BeginGroup(new Rect(screenX, screenY, buildScreenWidth, buildScreenHeight));
			GUI.Box(new Rect(0,0,buildScreenWidth, buildScreenHeight), "Build Something!");
			// X closes the menu without choosing anything.
			if (GUI.Button(new Rect(125, 10, 20, 20), "X")){
				buttonReady = false;
			}
			// Choosing a building loads its prefab and sets canBuild false. The menu stays drawn
			// for the rest of this pass, and Update closes it afterwards.
			if (GUI.Button(new Rect(10,30,120,30),"Build Exclusive")){
				building = Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Heliograph Tower") as GameObject;
				buildConst = true;
				canBuild = false;
				}
			if (GUI.Button(new Rect(10,70,120,30),"Build Linked")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower") as GameObject;
				buildConst = true;
				canBuild = false;
			}	
							
			// Category buttons swap the main menu for a submenu by clearing buttonReady.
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
		if (showHomes == true) {
			int build2ScreenWidth = 150;
			// Height fits nine buildings plus Back, spaced 40 pixels apart from y 30. Each added
			// button needs 40 more pixels here.
			int build2ScreenHeight = 430;
			
			int screen2Width = Screen.width;
			int screen2Height = Screen.height;
				
			int screen2X = ((screen2Width - build2ScreenWidth) /2);
			int screen2Y = ((screen2Height - build2ScreenHeight) /2);
			GUI.BeginGroup(new Rect(screen2X, screen2Y, build2ScreenWidth, build2ScreenHeight));
			GUI.Box(new Rect(0,0,build2ScreenWidth, build2ScreenHeight), "Linked Housing");
				if (GUI.Button(new Rect(125, 10, 20, 20), "X")){
					showHomes = false;
				}
				if (GUI.Button(new Rect(10,30,120,30),"Rank 1 Cottage")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage")as GameObject;
				buildConst = true;
				canBuild = false;
				}	
						
			if (GUI.Button(new Rect(10,70,120,30),"Rank 5 Cottage")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage")as GameObject;
				buildConst = true;
				canBuild = false;
				}
			if (GUI.Button(new Rect(10,110,120,30),"Rank 1 House")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House")as GameObject;
				buildConst = true;
				canBuild = false;
				}					
			if (GUI.Button(new Rect(10,150,120,30),"Rank 5 House")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House")as GameObject;
				buildConst = true;
				canBuild = false;
				}	
			if (GUI.Button(new Rect(10,190,120,30),"Rank 7 House")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House")as GameObject;
				buildConst = true;
				canBuild = false;
				}					
	
			if (GUI.Button(new Rect(10,230,120,30),"R1 Apartment Bldg")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.")as GameObject;
				buildConst = true;
				canBuild = false;
				}					
			if (GUI.Button(new Rect(10,270,120,30),"R5 Apartment Bldg")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.")as GameObject;
				buildConst = true;
				canBuild = false;
				}
			if (GUI.Button(new Rect(10,310,120,30),"Rank 1 Tenement")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement")as GameObject;
				buildConst = true;
				canBuild = false;
				}					
			if (GUI.Button(new Rect(10,350,120,30),"Rank 3 Tenement")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement")as GameObject;
				buildConst = true;
				canBuild = false;
				}
			// Back clears this submenu and reopens the main menu.
			if (GUI.Button(new Rect(10,390,120,30),"Back")){
				showHomes = false;
				buttonReady = true;
			}
		GUI.EndGroup();
		}
		if (showHarvest == true) {
			int buildScreenWidth = 150;
			int buildScreenHeight = 310;

			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
				
			int screenX = ((screenWidth - buildScreenWidth) /2 ); 
			int screenY = ((screenHeight - buildScreenHeight) /2);
			GUI.BeginGroup(new Rect(screenX, screenY, buildScreenWidth, buildScreenHeight));
			GUI.Box(new Rect(0,0,buildScreenWidth, buildScreenHeight), "Linked Rank 1");
				if (GUI.Button(new Rect(125, 10, 20, 20), "X")){
					showHarvest = false;
				}
				if (GUI.Button(new Rect(10,30,120,30),"Rank 1 Farm")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm")as GameObject;
				buildConst = true;
				canBuild = false;
				}
			if (GUI.Button(new Rect(10,70,120,30),"R1 Fishing Pier")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier")as GameObject;
				buildConst = true;
				canBuild = false;
				}					
			if (GUI.Button(new Rect(10,110,120,30),"R1 Hunting Camp")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp")as GameObject;
				buildConst = true;
				canBuild = false;
				}					
			if (GUI.Button(new Rect(10,150,120,30),"R5 Hunting Camp")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp")as GameObject;
				buildConst = true;
				canBuild = false;
				}	
			// Pasture and Quarry load a structure prefab and a separate ground prefab, and raise
			// buildTer instead of buildConst.
			if (GUI.Button(new Rect(10,190,120,30),"Rank 1 Pasture")){
				tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture")as GameObject;
				bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass")as GameObject;
				buildTer = true;	
				canBuild = false;
				}					

			if (GUI.Button(new Rect(10,230,120,30),"Rank 1 Quarry")){
				tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry")as GameObject;
				bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain")as GameObject;
				buildTer = true;	
				canBuild = false;
				}					
			if (GUI.Button(new Rect(10,270,120,30),"Back")){
				showHarvest = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		if (showProcess == true) {
			int buildScreenWidth = 150;
			// Tallest submenu: eleven buildings plus Back. On screens shorter than 510 pixels,
			// screenY goes negative, e.g. (480 - 510) / 2 = -15, and the top is cut off.
			int buildScreenHeight = 510;

			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
				
			int screenX = ((screenWidth - buildScreenWidth) /2);
			int screenY = ((screenHeight - buildScreenHeight) /2);
			GUI.BeginGroup(new Rect(screenX, screenY, buildScreenWidth, buildScreenHeight));
			GUI.Box(new Rect(0,0,buildScreenWidth, buildScreenHeight), "Linked Rank 1");
				if (GUI.Button(new Rect(125, 10, 20, 20), "X")){
					showProcess = false;
				}
				if (GUI.Button(new Rect(10,30,120,30),"Rank 1 Bakery")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery")as GameObject;
				buildConst = true;
				canBuild = false;
				}
			if (GUI.Button(new Rect(10,70,120,30),"Rank 1 Bank")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank")as GameObject;
				buildConst = true;
				canBuild = false;
				}	
				
			if (GUI.Button(new Rect(10,110,120,30),"Rank 1 Brickmaker")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker")as GameObject;
				buildConst = true;
				canBuild = false;
				}	
				
			if (GUI.Button(new Rect(10,150,120,30),"Rank 1 Butcher Shop")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop")as GameObject;
				buildConst = true;
				canBuild = false;
				}	
				
			if (GUI.Button(new Rect(10,190,120,30),"Rank 1 Grocer")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer")as GameObject;
				buildConst = true;
				canBuild = false;
				}					
				
			if (GUI.Button(new Rect(10,230,120,30),"Rank 1 Jewelcutter")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter")as GameObject;
				buildConst = true;
				canBuild = false;
				}
				
			if (GUI.Button(new Rect(10,270,120,30),"Rank 1 Kennel")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel")as GameObject;
				buildConst = true;
				canBuild = false;
				}	
				
			if (GUI.Button(new Rect(10,310,120,30),"Rank 1 Stable")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables")as GameObject;
				buildConst = true;
				canBuild = false;
				}					
			if (GUI.Button(new Rect(10,350,120,30),"Rank 1 Tackhouse")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse")as GameObject;
				buildConst = true;
				canBuild = false;
				}	
			if (GUI.Button(new Rect(10,390,120,30),"Rank 1 Fishery")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery")as GameObject;
				buildConst = true;
				canBuild = false;
				}					
			if (GUI.Button(new Rect(10,430,120,30),"Rank 1 Weaponsmith")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith")as GameObject;
				buildConst = true;
				canBuild = false;
				}
			if (GUI.Button(new Rect(10,470,120,30),"Back")){
				showProcess = false;
				buttonReady = true;
			}
		GUI.EndGroup();
		}
		if (showDefense == true) {
			int buildScreenWidth = 150;
			int buildScreenHeight = 310;
			
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
				
			int screenX = ((screenWidth - buildScreenWidth) /2);
			int screenY = ((screenHeight - buildScreenHeight) /2);
			GUI.BeginGroup(new Rect(screenX, screenY, buildScreenWidth, buildScreenHeight));
			GUI.Box(new Rect(0,0,buildScreenWidth, buildScreenHeight), "Linked Rank 1 Defensive");
				if (GUI.Button(new Rect(125, 10, 20, 20), "X")){
					showDefense = false;
				}
				if (GUI.Button(new Rect(10,30,120,30),"Rank 1 Roadblock")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock")as GameObject;
				buildConst = true;
				canBuild = false;
				}
			if (GUI.Button(new Rect(10,70,120,30),"Rank 10 Roadblock")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock")as GameObject;
				buildConst = true;
				canBuild = false;
				}	
					
			if (GUI.Button(new Rect(10,110,120,30),"Rank 1 Floating Docks")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks")as GameObject;
				buildConst = true;
				canBuild = false;
				}	

			if (GUI.Button(new Rect(10,150,120,30),"Rank 1 Lighthouse")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse")as GameObject;
				buildConst = true;
				canBuild = false;
				}	
				
			if (GUI.Button(new Rect(10,190,120,30),"Rank 1 Training Grounds")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds")as GameObject;
				buildConst = true;
				canBuild = false;
				}					
				
			if (GUI.Button(new Rect(10,230,120,30),"Rank 1 Watchtower")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower")as GameObject;
				buildConst = true;
				canBuild = false;
				}	
			if (GUI.Button(new Rect(10,270,120,30),"Back")){
				showDefense = false;
				buttonReady = true;
			}
			GUI.EndGroup();
		}
		if (showHappy == true) {
			int buildScreenWidth = 150;
			// Holds two buildings plus Back.
			int buildScreenHeight = 150;
			
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
				
			int screenX = ((screenWidth - buildScreenWidth) /2);
			int screenY = ((screenHeight - buildScreenHeight) /2);
			GUI.BeginGroup(new Rect(screenX, screenY, buildScreenWidth, buildScreenHeight));
			GUI.Box(new Rect(0,0,buildScreenWidth, buildScreenHeight), "Linked Rank 1 Happiness");
				if (GUI.Button(new Rect(125, 10, 20, 20), "X")){
					showHappy = false;
				}
			if (GUI.Button(new Rect(10,30,120,30),"Rank 1 Chapel")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel")as GameObject;
				buildConst = true;
				canBuild = false;
				}
				
				
			if (GUI.Button(new Rect(10,70,120,30),"Rank 1 Trading Port")){
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port")as GameObject;
				buildConst = true;
				canBuild = false;
				}
			if (GUI.Button(new Rect(10,110,120,30),"Back")){
				showHappy = false;
				buttonReady = true;
			}
		GUI.EndGroup();
		}
		// Progress bar, shown while either countdown runs. With the default pos and size, the box
		// sits 165 pixels from the right edge at y 120 and measures 180 by 45.
		if (buildHere == true || buildThere == true){
			GUI.BeginGroup(new Rect (Screen.width - size.x - 15 ,pos.y + 110,size.x + 30, size.y + 15));
			GUI.Box (new Rect (0,0,size.x + 30,size.y +15), "Constructing Building");
			GUI.DrawTexture (new Rect(pos.x, pos.y + 10,size.x,size.y),constBarEmpty);
			// The full texture's width tracks time left. At myTimer 30 it is 150 * 30 / 60 = 75
			// pixels, so the bar empties as construction proceeds.
			GUI.DrawTexture (new Rect(pos.x, pos.y + 10,size.x * (myTimer/60),size.y),constBarFull);
			GUI.EndGroup();
		}
	}

	/// <summary>
	/// Sets both rotations when the component loads.
	/// </summary>
	public void Awake () {
		rotation1.eulerAngles = new Vector3(0,90,0);
		rotation2.eulerAngles = new Vector3 (0,0,0);
	}
}
