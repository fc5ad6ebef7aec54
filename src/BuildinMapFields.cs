/*
 * Runs one build plot on the map: a click on the plot opens a centred IMGUI build menu, and
 * picking an entry loads a prefab from Resources and raises a request flag. The next Update picks
 * up that flag and starts a 60-second countdown. The countdown moves five scaffold objects onto
 * the plot one after another, then instantiates the finished prefab at the plot, or a ground piece
 * plus a building for the pasture and quarry entries. OnGUI and Update share state only through
 * the public flags and fields. OnGUI writes building, bTerrain, tBuilding and the request flags,
 * and Update reads them and drives the timer that OnGUI draws as a progress bar.
 */
using UnityEngine;

[System.Serializable]
public class BuildinMapFields : MonoBehaviour
{

	/// <summary>
	/// Raised by a click on the plot and read by OnGUI to draw the main menu. Unity calls
	/// OnMouseDown only for objects with a collider.
	/// </summary>
	public bool buttonReady;
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess;
	public bool showDefense;
	public bool showHappy;
	/// <summary>
	/// While false, Update closes every menu panel each frame, so picking a build entry (which
	/// clears this flag) also shuts the menus on the next frame.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// buildHere and buildThere stay true for the whole countdown of the plain-prefab path and the
	/// terrain-plus-building path. Either one also shows the progress bar.
	/// </summary>
	public bool buildHere;
	/// <summary>
	/// buildConst and buildTer are one-frame requests from OnGUI: Update clears each one in the
	/// same step that places the first scaffold and starts its countdown.
	/// </summary>
	public bool buildConst;
	public bool buildTer;
	public bool buildThere;

	public bool isBuilt;
	/// <summary>
	/// nowBuilding and notBuilding are always set together as opposites here, starting false/true,
	/// flipping when a countdown starts and flipping back on completion.
	/// </summary>
	public bool nowBuilding = false;
	public bool notBuilding = true;

	/// <summary>
	/// The five scaffolds already exist in the scene and are only moved, never instantiated. The
	/// one on the plot shows the current stage.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	public GameObject building; //building to be created in construction
	public GameObject buildNow; //spawn a building at the spot
	GameObject constDef1;
	GameObject constDef2;
	GameObject constDef3;
	GameObject constDef4;
	GameObject constDef5;

	/// <summary>
	/// bTerrain and tBuilding are prefabs loaded by the pasture and quarry buttons, and
	/// terrainStill and terrainBuild keep the two instances spawned from them.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;

	//GUI variables
	public Vector2 pos = new Vector2(20, 10);
	/// <summary>
	/// pos and size lay out the progress bar inside its group: the bar starts at (20, 20) and is
	/// 150 by 30 at full length.
	/// </summary>
	public Vector2 size = new Vector2(150, 30);
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;

	public object dConst1;
	public GameObject baseLot;

	/// <summary>
	/// Countdown in seconds, starting from 60. OnGUI divides by a literal 60, so the bar is full
	/// only when this starts at 60.
	/// </summary>
	public float myTimer = 60;

	/// <summary>
	/// Plot pose where the active scaffold and the finished object go. This class reads position1
	/// and rotation1 but never assigns them.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1;
	/// <summary>
	/// Parking pose for scaffolds that are not in use. This class reads constPos and constRot but
	/// never assigns them.
	/// </summary>
	public Vector3 constPos;
	public Quaternion constRot;
	/// <summary>
	/// Used only for the ground piece of the terrain path, so that piece spawns unrotated while the
	/// building uses rotation1.
	/// </summary>
	public Quaternion rotation2 = Quaternion.identity;

	public void OnMouseDown(){
		buttonReady = true;
	}

	public void Update(){

		// The empty branch does nothing. Only the false case matters, and it closes every panel
		// each frame.
		if (canBuild == true){
			//allow to build
		}else{
			//not allowed to build
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}

		// Consumes the request from OnGUI. canBuild is cleared again here in case the request came
		// from somewhere other than a menu button.
		if (buildConst == true){
			canBuild = false;
			buildConst = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildHere = true;
			nowBuilding = true;
			notBuilding = false;
		}

		if (buildHere == true){
			// Saving the value before the step lets each mark below fire on exactly one frame. For
			// example, a step from 48.01 to 47.99 passes the 48 test once, and later frames fail
			// it because prevTimer is no longer above 48.
			float prevTimer = myTimer;
			// The decrement stops once the timer is at or below 0, so it never keeps falling after
			// completion.
			if (myTimer > 0){
				myTimer -= Time.deltaTime;
			}
			// Each stage swap fires once, on the frame whose timer step crosses its mark (for
			// example 48). The step brings the next scaffold onto the plot and parks the previous
			// one.
			if (prevTimer > 48 && myTimer <= 48){
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			// If one long frame crosses several marks, the checks run in order, so the later
			// scaffold ends on the plot. A step from 49 to 35 puts construction2 on the plot, then
			// replaces it with construction3.
			if (prevTimer > 36 && myTimer <= 36){
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if (prevTimer > 24 && myTimer <= 24){
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if (prevTimer > 12 && myTimer <= 12){
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;	
			}
			// Final step, on the frame the countdown reaches 1: the last scaffold is parked and the
			// finished prefab loaded by the menu is spawned on the plot with the plot's rotation.
			if (myTimer <= 1){
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				//construction complete! Build the actual object
				buildNow = Instantiate (building, position1, rotation1) as GameObject;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			
			// Clearing the flag on the completion frame stops the branch from running again, so
			// the prefab is spawned once per countdown.
			if (myTimer <= 1){
				buildHere = false; //get rid of construction building

				}
		}


		// Terrain-path counterpart of the buildConst request: it places the first scaffold and
		// starts the buildThere countdown.
		if (buildTer == true){
			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		
		if (buildThere == true){
			float prevTimer = myTimer;
			if (myTimer > 0){
				myTimer -= Time.deltaTime;
			}
			// Same 48/36/24/12 schedule and crossing tests as the buildHere branch, driven by the
			// same myTimer.
			if (prevTimer > 48 && myTimer <= 48){
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			if (prevTimer > 36 && myTimer <= 36){
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if (prevTimer > 24 && myTimer <= 24){
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if (prevTimer > 12 && myTimer <= 12){
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;	
			}
			if (myTimer <= 1){
				//construction complete! Build the actual object
				terrainStill = Instantiate (bTerrain, position1, rotation2) as GameObject;
				terrainBuild = Instantiate (tBuilding, position1, rotation1) as GameObject;
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			
			if (myTimer <= 1){
				buildThere = false; //get rid of construction building
				
			}
		}

		// Runs every frame after both branches. While myTimer is at or below 1 it keeps both
		// countdown flags off, which also keeps the progress bar hidden.
		if (myTimer <= 1){
			buildHere = false;
			buildThere = false;
		}

	}

	public void OnGUI(){
		if (buttonReady == true){
				// Integer centring: on a 1920 by 1080 screen this 150 by 310 panel starts at x =
				// (1920 - 150) / 2 = 885 and y = (1080 - 310) / 2 = 385.
				int w = 150, h = 310;
				int screen_width = Screen.width, screen_height = Screen.height;
				
				//center function screen
				int x = (screen_width - w) / 2;
				int y = (screen_height - h) / 2;
				//Make a group on the center of screen 
				GUI.BeginGroup (new Rect (x, y, w, h));
				GUI.Box(new Rect(0,0,w,h),"Build Something!");

				//close window
				if (GUI.Button(new Rect(125,10,20,20),"X")){
					buttonReady = false;
				}
				// These two entries do not clear buttonReady themselves. The main menu closes on
				// the next Update because canBuild is now false.
				if (GUI.Button(new Rect(10,30,120,30),"Build Exclusive")){
				building = (Resources.Load ("Prefabs/Complete Plots/Exclusives/Rank 1 Latifundia")) as GameObject;
				buildConst = true;	
				canBuild = false;
				}
				if (GUI.Button(new Rect(10,70,120,30),"Build Linked")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm")) as GameObject;
				buildConst = true;	
				canBuild = false;
				}
				// Each category button swaps panels by raising its own flag and clearing
				// buttonReady, so only one panel is drawn at a time.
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
			GUI.EndGroup ();
		}
		// The panel is 430 high to fit nine entries plus Back at 40-pixel steps from y 30.
		if (showHomes == true){
			int w = 150, h = 430;
			int screen_width = Screen.width, screen_height = Screen.height;
			
			//center function screen
			int x = (screen_width - w) / 2;
			int y = (screen_height - h) / 2;
			//Make a group on the center of screen 
			GUI.BeginGroup (new Rect (x, y, w, h));
			GUI.Box(new Rect(0,0,w,h),"Linked Housing");
			
			//close window
			if (GUI.Button(new Rect(125,10,20,20),"X")){
				showHomes = false;
			}

			// Every entry follows the same pattern: load the prefab into building, request the
			// plain build, and block further building.
			if (GUI.Button(new Rect(10,30,120,30),"Rank 1 Cottage")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,70,120,30),"Rank 5 Cottage")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,110,120,30),"Rank 1 House")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,150,120,30),"Rank 5 House")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,190,120,30),"Rank 7 House")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,230,120,30),"R1 Apartment Bldg")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,270,120,30),"R5 Apartment Bldg")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,310,120,30),"Rank 1 Tenement")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,350,120,30),"Rank 3 Tenement")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			// Back reverses the swap, clearing this panel's flag and reopening the main menu.
			if (GUI.Button(new Rect(10,390,120,30),"Back")){
				//back button
				showHomes = false;
				buttonReady = true;
			}
			
			GUI.EndGroup ();
		}
		if (showHarvest == true){
			int w = 150, h = 310;
			int screen_width = Screen.width, screen_height = Screen.height;
			
			//center function screen
			int x = (screen_width - w) / 2;
			int y = (screen_height - h) / 2;
			//Make a group on the center of screen 
			GUI.BeginGroup (new Rect (x, y, w, h));
			GUI.Box(new Rect(0,0,w,h),"Linked Rank 1");
			
			//close window
			if (GUI.Button(new Rect(125,10,20,20),"X")){
				showHarvest = false;
			}

			if (GUI.Button(new Rect(10,30,120,30),"Rank 1 Farm")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,70,120,30),"R1 Fishing Pier")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,110,120,30),"R1 Hunting Camp")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp")) as GameObject;
				buildConst = true;	
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,150,120,30),"R5 Hunting Camp")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			// Pasture and Quarry use the terrain path: they load a building and its ground piece
			// into tBuilding and bTerrain and raise buildTer instead of buildConst.
			if (GUI.Button(new Rect(10,190,120,30),"Rank 1 Pasture")){
				tBuilding = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture")) as GameObject;
				bTerrain = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass")) as GameObject;
				buildTer = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,230,120,30),"Rank 1 Quarry")){
				tBuilding = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry")) as GameObject;
				bTerrain = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain")) as GameObject;
				buildTer = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,270,120,30),"Back")){
				//back button
				showHarvest = false;
				buttonReady = true;
			}
			
			GUI.EndGroup ();
		}
		if (showProcess == true){
			// The 510 height fits eleven entries plus Back.
			int w = 150, h = 510;
			int screen_width = Screen.width, screen_height = Screen.height;
			
			//center function screen
			int x = (screen_width - w) / 2;
			int y = (screen_height - h) / 2;
			//Make a group on the center of screen 
			GUI.BeginGroup (new Rect (x, y, w, h));
			GUI.Box(new Rect(0,0,w,h),"Linked Rank 1");
			
			//close window
			if (GUI.Button(new Rect(125,10,20,20),"X")){
				showProcess = false;
			}

			if (GUI.Button(new Rect(10,30,120,30),"Rank 1 Bakery")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,70,120,30),"Rank 1 Bank")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,110,120,30),"Rank 1 Brickmaker")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,150,120,30),"Rank 1 Butcher Shop")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,190,120,30),"Rank 1 Grocer")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,230,120,30),"Rank 1 Jewelcutter")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,270,120,30),"Rank 1 Kennel")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,310,120,30),"Rank 1 Stable")){
				// The label reads "Stable" but the loaded path ends in "Stables". The button shows
				// the label and Resources.Load uses the path.
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,350,120,30),"Rank 1 Tackhouse")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,390,120,30),"Rank 1 Fishery")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,430,120,30),"Rank 1 Weaponsmith")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,470,120,30),"Back")){
				//back button
				showProcess = false;
				buttonReady = true;
			}
			
			GUI.EndGroup ();
		}
		if (showDefense == true){
			int w = 150, h = 310;
			int screen_width = Screen.width, screen_height = Screen.height;
			
			//center function screen
			int x = (screen_width - w) / 2;
			int y = (screen_height - h) / 2;
			//Make a group on the center of screen 
			GUI.BeginGroup (new Rect (x, y, w, h));
			GUI.Box(new Rect(0,0,w,h),"Linked Rank 1 Defensive");
			
			//close window
			if (GUI.Button(new Rect(125,10,20,20),"X")){
				showDefense = false;
			}

			// Defense entries use the plain path with building and buildConst, like housing.
			if (GUI.Button(new Rect(10,30,120,30),"Rank 1 Roadblock")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,70,120,30),"Rank 10 Roadblock")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,110,120,30),"Rank 1 Floating Docks")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,150,120,30),"Rank 1 Lighthouse")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,190,120,30),"Rank 1 Training Grounds")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,230,120,30),"Rank 1 Watchtower")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,270,120,30),"Back")){
				//back button
				showDefense = false;
				buttonReady = true;
			}
			
			GUI.EndGroup ();
		}
		if (showHappy == true){
			// The 150 height fits two entries plus Back.
			int w = 150, h = 150;
			int screen_width = Screen.width, screen_height = Screen.height;
			
			//center function screen
			int x = (screen_width - w) / 2;
			int y = (screen_height - h) / 2;
			//Make a group on the center of screen 
			GUI.BeginGroup (new Rect (x, y, w, h));
			GUI.Box(new Rect(0,0,w,h),"Linked Rank 1 Happiness");
			
			//close window
			if (GUI.Button(new Rect(125,10,20,20),"X")){
				showHappy = false;
			}
			if (GUI.Button(new Rect(10,30,120,30),"Rank 1 Chapel")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel")) as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if (GUI.Button(new Rect(10,70,120,30),"Rank 1 Trading Port")){
				building = (Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port")) as GameObject;
				buildConst = true;
				canBuild = false;
			}

			if (GUI.Button(new Rect(10,110,120,30),"Back")){
				//back button
				showHappy = false;
				buttonReady = true;
			}
			
			GUI.EndGroup ();
		}


		//show construction time left
		if (buildHere == true || buildThere == true){
			//name
			GUI.BeginGroup (new Rect (Screen.width - size.x - 15, (pos.y + 110), size.x + 30, size.y + 15));
			GUI.Box (new Rect (0, 0, size.x + 30, size.y + 15), "Constructing Building");
			//bar
			GUI.DrawTexture(new Rect (pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
			// The filled part shrinks with the remaining time: with myTimer at 30 its width is 150
			// × 30 / 60 = 75 pixels, and near completion it is close to zero.
			GUI.DrawTexture(new Rect (pos.x, pos.y+10, size.x*(myTimer/60), size.y), constBarFull);
			
			GUI.EndGroup ();
		}
	}

	/// <summary>
	/// Awake runs when the object loads. The
	/// field initializer already sets rotation2 to identity.
	/// </summary>
	public void Awake(){
		// Awake runs after serialized values are applied, so this replaces any rotation2 set in
		// the Inspector and keeps the terrain ground piece unrotated.
		rotation2.eulerAngles = new Vector3(0,0,0);
	}

}
